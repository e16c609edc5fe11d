/*
 * Reports whether the device has a usable network connection, checking the active network first
 * and then the mobile network.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Util;

namespace Logistik.Helpers
{
	public class WifiHelper
	{
		public static bool VerifyConnectionState(Context context)
		{
			try
			{
				var connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
				var activeConnection = connectivityManager.ActiveNetworkInfo;
				if ((activeConnection != null) && activeConnection.IsConnected)
				{
					return true;
				}
				else
				{
					// Fallback used when the active network is missing or not connected. If the
					// mobile entry is null, the resulting exception is caught and logged, and the
					// method returns false.
					if (connectivityManager.GetNetworkInfo(ConnectivityType.Mobile).GetState() == NetworkInfo.State.Connected)
					{
						return true;
					}

				}

			}
			catch (Exception ex)
			{
				Log.Error("VerifyingWifiState", ex.Message);
			}
			return false;
		}


		private void CheckAppPermissions(string packageName)
		{

		}
	}
}
