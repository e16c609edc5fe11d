/*
 * Maps the app's licensable features to the feature-name strings used for licences, and fetches
 * the licence feature list from the web service. GetLicences absorbs failures and returns null.
 */
using Android.Content;
using LogistikService;
using System.Threading.Tasks;
using System;
using Android.Util;

namespace Logistik.Helpers
{
    public class LicenceHelper
    {
        /// <summary>
        /// Each member has a matching FEATURE_ string in GetPropertyNameFor.
        /// </summary>
        public enum LicenceFeature
        {
            Orderplock,
            OrderLeverans,
            Inventering,
            Inleverans,
            ManuellUt,
            ManuellIn,
            Bestallning,
            InleveransMixed
        }

        private static readonly string FeatureBest = "FEATURE_BEST";

        private static readonly string FeatureInleverans = "FEATURE_INLEVERANS";
        private static readonly string FeatureInleveransMixed = "FEATURE_INLEVERANS_MIXED";
        private static readonly string FeatureInventering = "FEATURE_INVENTERING";
        private static readonly string FeatureManuellIn = "FEATURE_MANUELLINLEVERANS";
        private static readonly string FeatureManuellUt = "FEATURE_MANUELLUTLEVERANS";
        private static readonly string FeatureOrderLeverans = "FEATURE_ORDERLEVERANS";
        private static readonly string FeatureOrderPlock = "FEATURE_ORDERPLOCKNING";

        /// <summary>
        /// Awaits the web-service call. Any exception is logged under "GetLicences" and turns into
        /// a null result, so callers must handle null rather than catch an exception.
        /// </summary>
        public static async Task<LogistikService.GetLicenseFeaturesResponse> GetLicences(Context context)
        {
            try
            {
                var response = await Logistik.WS.LicenseHelper.GetLicenseFeatures();
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("GetLicences", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// All eight enum members are mapped one to one. The default branch is reached only by
        /// values outside the enum, such as an integer cast to LicenceFeature, and it throws.
        /// </summary>
        private static string GetPropertyNameFor(LicenceFeature feature)
        {
            switch (feature)
            {
                case LicenceFeature.Bestallning:
                    return FeatureBest;
                case LicenceFeature.Inleverans:
                    return FeatureInleverans;
                case LicenceFeature.InleveransMixed:
                    return FeatureInleveransMixed;
                case LicenceFeature.Inventering:
                    return FeatureInventering;
                case LicenceFeature.ManuellIn:
                    return FeatureManuellIn;
                case LicenceFeature.ManuellUt:
                    return FeatureManuellUt;
                case LicenceFeature.OrderLeverans:
                    return FeatureOrderLeverans;
                case LicenceFeature.Orderplock:
                    return FeatureOrderPlock;
                default:
                    throw new Exception("Feature not implemented:");
            }
        }
    }
}
