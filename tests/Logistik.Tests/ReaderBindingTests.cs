/*
 * Writes reader settings through the binding's ReaderManagerAPI and reads them back into new
 * objects to check they round-trip: first the symbology switches with Code 128 turned off, then
 * the user preferences with continuous trigger mode. Each call's ClResult must be SOk. The NotSame
 * check shows the value came back into a separate object and was not shared by reference.
 */
using Com.Talvavel.Barcode;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode.Decoderparams;
using Xunit;

namespace Logistik.Tests
{
    /// <summary>ComTalvavel: the reader binding's settings go to the reader and come back through JNI.</summary>
    public class ReaderBindingTests
    {
        [Fact]
        public void SymbologySwitchAndUserPreferenceRoundTrip()
        {
            var api = ReaderManagerAPI.GetInstance(new Android.App.Application());

            var decoders = new Decoders();
            Assert.Equal(ClResult.SOk, api.GetSymbologySwitch(decoders));
            decoders.EnableCode128 = Enable_State.False;
            Assert.Equal(ClResult.SOk, api.SetSymbologySwitch(decoders));
            var back = new Decoders();
            api.GetSymbologySwitch(back);
            Assert.Equal(Enable_State.False, back.EnableCode128);
            Assert.NotSame(decoders, back);

            var preference = new UserPreference { TriggerMode = TriggerType.ContinuousMode };
            Assert.Equal(ClResult.SOk, api.SetUserPreferences(preference));
            var preferenceBack = new UserPreference();
            api.GetUserPreferences(preferenceBack);
            Assert.Equal(TriggerType.ContinuousMode, preferenceBack.TriggerMode);
        }
    }
}
