/*
 * Runs one JSON POST off the UI thread as an Android AsyncTask. OnPreExecute shows a progress
 * dialog. DoInBackground sends the second parameter as the body to the URL in the first parameter,
 * and returns the parsed response as a string. OnPostExecute hides the dialog and shows an alert
 * only when that result is non-null.
 */
using System;
using System.IO;
using System.Json;
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;



namespace Logistik.Controllers
{
	public class OO4SettingsController : AsyncTask
	{
		ProgressDialog _progressDialog;
		Context _context;
		public OO4SettingsController(Context context)
		{
			_context = context;
		}
		protected override void OnPreExecute()
		{
			base.OnPreExecute();
			_progressDialog = ProgressDialog.Show(_context, "Jobbar", "Vänlingen vänta..");
		}
		protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
		{
			try
			{
                // @params[0] is the target URL and @params[1] the request body; with fewer than
                // two params the index error is caught below and the task yields null.
                var request = HttpWebRequest.Create(@params[0].ToString());
				request.ContentType = "application/json; charset=utf-8";
				request.Method = "POST";
				JsonValue jsonDoc = null;

				using (var reqs = new StreamWriter(request.GetRequestStream()))
				{
					reqs.Write(@params[1].ToString());
				}

				using (WebResponse response = request.GetResponse())
				{

					using (Stream stream = response.GetResponseStream())
					{
						jsonDoc = JsonValue.Load(stream);
					}
				}

				return jsonDoc.ToString();
			}
			catch (Exception ex)
			{
				
				Android.Util.Log.Error("ServiceHelper.PostRequestAsync", ex.Message);
				// A null result tells OnPostExecute that the request failed, so no alert is shown.
				return null;
			}
		}
		protected override void OnPostExecute(Java.Lang.Object result)
		{
			base.OnPostExecute(result);
			_progressDialog.Hide();
			if (result != null)
				new Android.App.AlertDialog.Builder(_context).SetTitle("Login Successful").SetMessage("Great success!").Show();
		}
	}
}
