/*
 * Opens or installs an APK from the public Downloads folder, and supplies the app's folder on
 * external storage. ExecuteDownloadedFile hands the file to the system through an ACTION_VIEW
 * intent. InstallAPKAndroidX, with addApkToInstallSession, is a PackageInstaller path that copies
 * the file into a session and commits it.
 */
using Android;
using Android.App;
using AndroidX.Core.Content;
using Android.Content.PM;
using System;
using System.IO;
using Logistik.Helpers;
using Android.OS;
using System.Collections.Generic;
using Android.Content;

namespace Logistik.Helpers
{
	public class ShellHelper
	{
		private const string PACKAGE_INSTALLED_ACTION = "com.example.android.apis.content.SESSION_API_PACKAGE_INSTALLED";




		public void ExecuteDownloadedFile(string docname, Android.Content.Context c)
		{
		
			string path = System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath, docname);

			if ((int)Build.VERSION.SdkInt < 24)
			{
				Intent apk = new Intent(Intent.ActionView);
				apk.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(path)), "application/vnd.android.package-archive");
				apk.SetFlags(ActivityFlags.NewTask);
				c.StartActivity(apk);
				return;
			}


			Java.IO.File file = new Java.IO.File(path);

			Android.Net.Uri apkUri = FileProvider.GetUriForFile(c, c.ApplicationContext.PackageName + ".provider", file);


			Intent intent = new Intent(Intent.ActionView);
			intent.AddFlags(ActivityFlags.GrantReadUriPermission);
			intent.PutExtra("android.intent.extra.NOT_UNKNOWN_SOURCE", true);
			intent.AddFlags(ActivityFlags.ClearTop);
			intent.SetData(apkUri);

			c.StartActivity(intent); 
		
		}

		/// <summary>
		/// Creates a full-install session, streams the APK into it and commits it. The result is
		/// delivered through a PendingIntent to an activity of this context's class, carrying
		/// PACKAGE_INSTALLED_ACTION.
		/// </summary>
		private void InstallAPKAndroidX(string filePath, Context context)
		{
			// BEGIN_INCLUDE(install-an-app)
			PackageInstaller packageInstaller = context.PackageManager.PackageInstaller;
			PackageInstaller.SessionParams sessionParams = new PackageInstaller.SessionParams(PackageInstallMode.FullInstall);
			int sessionId = packageInstaller.CreateSession(sessionParams);
			PackageInstaller.Session session = packageInstaller.OpenSession(sessionId);
			addApkToInstallSession(filePath, session);
			// Create an install status receiver.
			Intent intent = new Intent(context, context.Class);
			intent.SetAction(PACKAGE_INSTALLED_ACTION);
			PendingIntent pendingIntent = PendingIntent.GetActivity(context, 0, intent, 0);
			Android.Content.IntentSender statusReceiver = pendingIntent.IntentSender;
			// Commit the session (this actually installs it.)
			session.Commit(statusReceiver);
			// END_INCLUDE(install_an_app)
		}

		private static void addApkToInstallSession(string filePath, PackageInstaller.Session session)
		{
			using (FileStream
								   inputStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				// The session entry is named "package" and written from offset 0 with length -1,
				// meaning the size is not known in advance. The stream must be closed before the
				// session is committed.
				using (Stream outputStream = session.OpenWrite("package", 0, -1))
				{
					inputStream.CopyTo(outputStream);
					outputStream.Close();
				}
				inputStream.Close();
			}

			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			System.GC.Collect();
		}
		public static string GetExternalStorageImagePath(string imageName)
		{
			//check storage exist or not
			string sdCard = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "se.belnolio.logistik");
			// File.Exists is false for a directory, so CreateDirectory runs on every call; it does
			// nothing when the folder already exists.
			if (!File.Exists(sdCard))
			{
				//create directory on sdcard

				Directory.CreateDirectory(sdCard);
			}

			return System.IO.Path.Combine(sdCard, imageName);

		}

		/// <summary>
		/// Returns the same folder as GetExternalStorageImagePath, without a file name.
		/// </summary>
		public static string GetExternalStoragePath()
		{
			//check storage exist or not
			string sdCard = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "se.belnolio.logistik");
			if (!File.Exists(sdCard))
			{
				//create directory on sdcard

				Directory.CreateDirectory(sdCard);
			}

			return sdCard;

		}

	}
}
