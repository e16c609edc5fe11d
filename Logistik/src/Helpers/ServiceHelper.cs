using Android.Util;
using Logistik.Controllers;
using Logistik.Models;
using Logistik.Models.OrderEntry;
using MainSvc;
using Newtonsoft.Json;
using PrintService;
using System;
using System.ComponentModel;
using System.IO;
using System.Json;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;


namespace Logistik.Helpers
{
	public class ServiceHelper
	{
		public static Uri GetMethodUrl(ERPMethods e, string baseUrl)
		{
			try
			{
				Type type = e.GetType();
				string MethodName = string.Empty;
				MemberInfo[] memberInfos = type.GetMember(e.ToString());
				if (memberInfos.Length == 1)
				{
					object[] customAttributes = memberInfos[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (customAttributes.Length == 1)
					{
						MethodName = ((DescriptionAttribute)customAttributes[0]).Description;
					}
				}
				if (string.Empty == MethodName)
				{
					throw new Exception("Unable to derive url, method not defined.");
				}
				// Path.Combine inserts the separator, which on Android is '/', only when the base
				// does not already end in one. A description starting with '/' counts as rooted
				// and replaces the base entirely.
				MethodName = System.IO.Path.Combine(baseUrl, MethodName);
				return new Uri(MethodName);

			}
			catch (Exception ex)
			{
				// The error is logged and rethrown with a bare throw, so the caller still gets the
				// original exception and stack trace.
				Log.Error("ServiceHelper.GetMethodUrl", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// This and the following overloads repeat the same lookup for LogistikMethods,
		/// AuthMethods, PrintServiceMethods and MainSvc values; only the enum type differs.
		/// </summary>
		public static Uri GetMethodUrl(LogistikMethods e, string baseurl)
		{
			try
			{
				Type type = e.GetType();
				string MethodName = string.Empty;
				MemberInfo[] memberInfos = type.GetMember(e.ToString());
				if (memberInfos.Length == 1)
				{
					object[] customAttributes = memberInfos[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (customAttributes.Length == 1)
					{
						MethodName = ((DescriptionAttribute)customAttributes[0]).Description;
					}
				}
				if (string.Empty == MethodName)
				{
					throw new Exception("Unable to derive url, method not defined.");
				}
				MethodName = System.IO.Path.Combine(baseurl, MethodName);
				return new Uri(MethodName);

			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.GetMethodUrl", ex.Message);
				throw;
			}
		}


		public static Uri GetMethodUrl(AuthMethods e, string baseurl)
		{
			try
			{
				Type type = e.GetType();
				string MethodName = string.Empty;
				MemberInfo[] memberInfos = type.GetMember(e.ToString());
				if (memberInfos.Length == 1)
				{
					object[] customAttributes = memberInfos[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (customAttributes.Length == 1)
					{
						MethodName = ((DescriptionAttribute)customAttributes[0]).Description;
					}
				}
				if (string.Empty == MethodName)
				{
					throw new Exception("Unable to derive url, method not defined.");
				}
				MethodName = System.IO.Path.Combine(baseurl, MethodName);
				return new Uri(MethodName);

			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.GetMethodUrl", ex.Message);
				throw;
			}
		}

		public static Uri GetMethodUrl(PrintServiceMethods e, string baseurl)
		{
			try
			{
				Type type = e.GetType();
				string MethodName = string.Empty;
				MemberInfo[] memberInfos = type.GetMember(e.ToString());
				if (memberInfos.Length == 1)
				{
					object[] customAttributes = memberInfos[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (customAttributes.Length == 1)
					{
						MethodName = ((DescriptionAttribute)customAttributes[0]).Description;
					}
				}
				if (string.Empty == MethodName)
				{
					throw new Exception("Unable to derive url, method not defined.");
				}
				MethodName = System.IO.Path.Combine(baseurl, MethodName);
				return new Uri(MethodName);

			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.GetMethodUrl", ex.Message);
				throw;
			}
		}

		public static Uri GetMethodUrl(MainSvc e, string baseurl)
		{
			try
			{
				Type type = e.GetType();
				string MethodName = string.Empty;
				MemberInfo[] memberInfos = type.GetMember(e.ToString());
				if (memberInfos.Length == 1)
				{
					object[] customAttributes = memberInfos[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (customAttributes.Length == 1)
					{
						MethodName = ((DescriptionAttribute)customAttributes[0]).Description;
					}
				}
				if (string.Empty == MethodName)
				{
					throw new Exception("Unable to derive url, method not defined.");
				}
				MethodName = System.IO.Path.Combine(baseurl, MethodName);
				return new Uri(MethodName);

			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.GetMethodUrl", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Same lookup for ServerStaticPrefix values under a separate name, so callers must call it
		/// explicitly; its log tag still reads GetMethodUrl.
		/// </summary>
		public static Uri GetMethodUrlServerStatic(ServerStaticPrefix s, string baseurl)
		{
			try
			{
				Type type = s.GetType();
				string MethodName = string.Empty;
				MemberInfo[] memberInfos = type.GetMember(s.ToString());
				if (memberInfos.Length == 1)
				{
					object[] customAttributes = memberInfos[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (customAttributes.Length == 1)
					{
						MethodName = ((DescriptionAttribute)customAttributes[0]).Description;
					}
				}
				if (string.Empty == MethodName)
				{
					throw new Exception("Unable to derive url, method not defined.");
				}
				MethodName = System.IO.Path.Combine(baseurl, MethodName);
				return new Uri(MethodName);

			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.GetMethodUrl", ex.Message);
				throw;
			}
		}

		/// <summary>
		/// Blocking GET with a 10-second timeout. GetResponse throws a WebException on a
		/// non-success status or on timeout. The JSON is loaded on a thread-pool task and waited on
		/// with .Result, so parse errors arrive wrapped in an AggregateException. The stream stays
		/// open until Result returns because the using blocks end after it.
		/// </summary>
		public static JsonValue GetRequestSync(Uri uri)
		{

			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
			httpWebRequest.ContentType = "application/json";
			httpWebRequest.Method = "GET";
			httpWebRequest.Timeout = 10000;

			using (WebResponse resp = httpWebRequest.GetResponse())
				using (var stream = resp.GetResponseStream())
					return Task.Run(() => JsonValue.Load(stream)).Result;
		}

		/// <summary>
		/// Asynchronous GET; unlike the sync version, no Timeout is set here. The stream is parsed
		/// on a thread-pool task, and the value is returned after both using blocks have disposed
		/// the response.
		/// </summary>
		public static async Task<JsonValue> GetRequestAsync(Uri uri)
		{

			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
			httpWebRequest.ContentType = "application/json";
			httpWebRequest.Method = "GET";

			JsonValue val = null;
			using (WebResponse resp = await httpWebRequest.GetResponseAsync())
				using (var stream = resp.GetResponseStream())
					val = await Task.Run(() => JsonValue.Load(stream));
			return val;
		}

		
		/// <summary>
		/// POSTs the JSON string as UTF-8 application/json through HttpClient and parses the reply
		/// body. The response status is not checked, so an error body is also handed to
		/// JsonValue.Parse and fails there if it is not JSON. Send and read failures each get their
		/// own message. The outer catch then logs and wraps again, so the final message carries
		/// both prefixes and keeps the inner exception.
		/// </summary>
		public static async Task<System.Json.JsonValue> PostRequestAsync(Uri uri, string json)
		{
			try
			{

				DateTime dt = DateTime.Now;

				HttpResponseMessage response = null;
				HttpClientHandler httpClientHandler = new HttpClientHandler();
                // Passing false means disposing the client at the end of this block does not
                // dispose the handler.
                using (var client = new System.Net.Http.HttpClient(httpClientHandler, false))
                {
                    var content = new System.Net.Http.StringContent(json, Encoding.UTF8, "application/json");
					try
					{
                        // ConfigureAwait(false) lets the rest of the method, including the body
                        // read, continue on a thread-pool thread instead of the caller's context.
                        // The timings taken from DateTime.Now go only to the console.
                        response = await client.PostAsync(uri, content).ConfigureAwait(false);
						System.Console.WriteLine($"Response took: {(DateTime.Now - dt).TotalMilliseconds}");
					}
					catch (Exception e)
					{
						throw new Exception("Kunde inte PostAsync operationen." + "Fel:" + e.Message);
					}
					try
					{
						dt = DateTime.Now;
						System.Json.JsonValue r = JsonValue.Parse(await response.Content.ReadAsStringAsync());
						Console.WriteLine($"ReadPostData took: {(DateTime.Now - dt).TotalMilliseconds}");
					    return r;
					}
					catch (Exception e)
					{
						throw new Exception("Kunde inte läsa content(ReadAsStryngAsync) operationen." + "Fel:" + e.Message);
					}

				}
			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.PostRequestAsync", ex.Message);
				throw new Exception("Kunde inte utf\u0081öra operationen." + "Fel:" + ex.Message, ex);
			}
		}

		/// <summary>
		/// Blocking POST with a 30-second timeout; GetResponse throws a WebException on a
		/// non-success status. Errors are logged and rethrown unchanged.
		/// </summary>
		internal static JsonValue PostRequestSync(Uri uri, string json)
		{
			try
			{

				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
				httpWebRequest.ContentType = "application/json; charset=utf-8";
				httpWebRequest.Method = "POST";
				httpWebRequest.Timeout = 30000;

				JsonValue val = null;
				// The writer, which encodes UTF-8 by default, must be disposed before GetResponse:
				// closing it closes the request stream and completes the body.
				using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
				{
				    streamWriter.Write(json);
				}

				using (WebResponse resp = httpWebRequest.GetResponse())
				{
					using (var stream = resp.GetResponseStream())
					{
						val = JsonValue.Load(stream);
					}
				}
				return val;
			}
			catch (Exception ex)
			{
				Log.Error("ServiceHelper.PostRequestSync", ex.Message);
				throw; 
			}
		}

		public static string GetFriendlyVersion(Logistik.Models.OrderEntry.Version resp)
		{
			return string.Format("{0}.{1}.{2}.{3}", resp.Major, resp.Minor, resp.Release, resp.Build);
		}

		/// <summary>
		/// Blocks on a GET to the MainService server's GetServerVersion endpoint. It turns the
		/// JsonValue back into text and deserializes it into ServerVersion with Newtonsoft.
		/// Exceptions from the lookup, the request or the parse reach the caller.
		/// </summary>
		internal static ServerVersion GetServerVersion()
		{
			SettingsServerModel model = SQLiteController.GetActiveServer(ServerStaticPrefix.MainService);

			JsonSerializerSettings OoJsonSettings = new JsonSerializerSettings();
			OoJsonSettings.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;

			Uri serverUri = ServiceHelper.GetMethodUrl(MainSvc.GetServerVersion, model.ServersFullAddress);

			return JsonConvert.DeserializeObject<ServerVersion>(ServiceHelper.GetRequestSync(serverUri).ToString());
		}

		/// <summary>
		/// Same request, run through Task.Run on a thread-pool task. Any exception is swallowed and
		/// the method returns null, so callers must treat null as failure.
		/// </summary>
		internal static async Task<ServerVersion> GetServerVersion(string url)
		{
			try
			{
				SettingsServerModel model = SQLiteController.GetActiveServer(ServerStaticPrefix.MainService);

				JsonSerializerSettings OoJsonSettings = new JsonSerializerSettings();
				OoJsonSettings.DateFormatHandling = DateFormatHandling.MicrosoftDateFormat;

				Uri serverUri = ServiceHelper.GetMethodUrl(MainSvc.GetServerVersion, model.ServersFullAddress);

				return JsonConvert.DeserializeObject<ServerVersion>((await Task.Run(() => ServiceHelper.GetRequestSync(serverUri))).ToString());

			}
			catch (Exception)
			{
			}

			return null;
		}


		/// <summary>
		/// Returns the cached Logistik address when it is set and non-empty. Otherwise it returns
		/// the stored active LogistikRO server's address, and otherwise an empty string. Unlike
		/// GetActiveLogistikServer, it does not write the database result into the cache.
		/// </summary>
		public static string GetLogistikServiceUrl()
		{

			if (OOApplication.OOApplicationData.Instance.LogistikServer != null)
			{
				if (!string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.LogistikServer.ServersFullAddress))
				{
					return OOApplication.OOApplicationData.Instance.LogistikServer.ServersFullAddress;
				}
			}

			SettingsServerModel model = SQLiteController.GetActiveServer(ServerStaticPrefix.LogistikRO);
			if (model != null)
				return model.ServersFullAddress;

			return string.Empty;
		}

		/// <summary>
		/// Same order for the OO4 server: the cached OO4Server address, then the stored OO4Svc
		/// server, then an empty string.
		/// </summary>
		public static string GetOrderOnlineServiceUrl()
		{

			if (OOApplication.OOApplicationData.Instance.OO4Server != null)
			{
				if (!string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.OO4Server.ServersFullAddress))
				{
					return OOApplication.OOApplicationData.Instance.OO4Server.ServersFullAddress;
				}
			}

			SettingsServerModel model = SQLiteController.GetActiveServer(ServerStaticPrefix.OO4Svc);
			if (model != null)
				return model.ServersFullAddress;

			return string.Empty;
		}

		/// <summary>
		/// Returns the cached model if its address is non-empty. Otherwise it loads the active
		/// LogistikRO server and stores it on the singleton, so later calls skip the database. With
		/// nothing stored it returns a blank new model instead of null, and that blank model is not
		/// cached.
		/// </summary>
		public static SettingsServerModel GetActiveLogistikServer()
		{

			if (OOApplication.OOApplicationData.Instance.LogistikServer != null)
			{
				if (!string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.LogistikServer.ServersFullAddress))
				{
					return OOApplication.OOApplicationData.Instance.LogistikServer;
				}
			}

			SettingsServerModel model = SQLiteController.GetActiveServer(ServerStaticPrefix.LogistikRO);
			if (model != null)
			{
				OOApplication.OOApplicationData.Instance.LogistikServer = model;
				return model;
			}

			return new SettingsServerModel();
		}

		/// <summary>
		/// OO4 counterpart of GetActiveLogistikServer, with the same caching and the same
		/// blank-model fallback.
		/// </summary>
		public static SettingsServerModel GetActiveOO4Server()
		{

			if (OOApplication.OOApplicationData.Instance.OO4Server != null)
			{
				if (!string.IsNullOrEmpty(OOApplication.OOApplicationData.Instance.OO4Server.ServersFullAddress))
				{
					return OOApplication.OOApplicationData.Instance.OO4Server;
				}
			}

			SettingsServerModel model = SQLiteController.GetActiveServer(ServerStaticPrefix.OO4Svc);
			if (model != null)
			{
				OOApplication.OOApplicationData.Instance.OO4Server = model;
				return model;
			}

			return new SettingsServerModel();

		}


		internal static SettingsServerModel GetActiveServer()
		{
			return SQLiteController.GetActiveServer1();
		}

		/// <summary>
		/// Migrates stored server rows to a single new-style address. An unmigrated Logistik row is
		/// handled first: its old port is kept in Port1, and it takes the service suffix plus the
		/// OrderOnline row's port, or Defs.ServicePort when there is none. Otherwise an unmigrated
		/// OrderOnline row is used. In both branches every stored address is deleted before the
		/// updated model is saved. Setting NewAddress to true makes the first branch skip that row
		/// on later calls.
		/// </summary>
		internal static void RemoveOldAddressesToNewServer()
		{
			SettingsServerModel logmodel = SQLiteController.GetActiveServerByAppName(Defs.Activity_Request_ScannerBuffer_Settings.Logistik.ToString());
			SettingsServerModel oomodel = SQLiteController.GetActiveServerByAppName(Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline.ToString());

			if (logmodel != null && logmodel.NewAddress == false)
			{
				logmodel.Port1 = logmodel.Port;

				logmodel.Suffix = Defs.ServiceSuffix;
				logmodel.NewAddress = true;
				if (oomodel != null)
				{
					logmodel.Port = oomodel.Port;
				}
				else
				{
					logmodel.Port = Defs.ServicePort;
				}


				logmodel.ServersFullAddress = CreateFullAddress(logmodel);
				SQLiteController.DeleteAllServerAddresses();
				SQLiteController.SaveServerAddress(logmodel);
				return;

			}
			else if (oomodel != null && oomodel.NewAddress == false)
			{
				// At this point logmodel is either null or already migrated; when it is null, the
				// OrderOnline row itself becomes the model that is rewritten and saved.
				logmodel = logmodel ?? oomodel;
				logmodel.Port = oomodel.Port;

				logmodel.Suffix = Defs.ServiceSuffix;
				logmodel.NewAddress = true;
				logmodel.ServersFullAddress = CreateFullAddress(logmodel);
				SQLiteController.DeleteAllServerAddresses();
				SQLiteController.SaveServerAddress(logmodel);
			}

		}

		private static string CreateFullAddress(SettingsServerModel logmodel)
		{
			var sb = new StringBuilder();
			sb.Append(logmodel.Protocol);
			sb.Append("://");
			sb.Append(logmodel.ServerAddress);
			sb.Append(":");
			sb.Append(logmodel.Port);
			sb.Append("/");
			sb.Append(logmodel.Suffix);
			sb.Append("/");
			return sb.ToString();
		}

	}
}
