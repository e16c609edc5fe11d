/*
 * Runs as the launcher activity. It checks whether global server settings are already loaded and,
 * if not, fetches them stage by stage from the configured Logistik server and, when an OO4 address
 * is set, from the OO4 server, showing progress in a status label. Fetched values collect in a
 * fresh SettingsController, which is published to Globals.Instance.ServerGeneralSettings at the
 * end of a fetch unless a required stage fails or an exception escapes. Control then moves to the
 * login, main or order-entry activity, and this activity finishes. A demo path stores fixed server
 * records in SQLite, runs a BackgroundWorker and routes on the Logistik and OO4 status flags in
 * its completion handler.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Util;

using Logistik.Controllers;
using Logistik.WS;
using Logistik.Helpers;
using Logistik.Models;

using Newtonsoft.Json;
using System.ComponentModel;
using System.Timers;
using static Android.Provider.Telephony;

namespace Logistik
{
    /// <summary>
    /// MainLauncher makes this the entry activity for a launch from the home-screen icon, so such a
    /// start passes through the settings check in OnResume.
    /// </summary>
    [Activity(Label = "LOL", MainLauncher = true, Icon = "@drawable/icon")]
    public class Loading : Activity 
    {
        /// <summary>
        /// Active Logistik server record, read from SQLite during a fetch. An empty or null
        /// ServersFullAddress skips every Logistik stage and goes straight to publishing.
        /// </summary>
        private SettingsServerModel logistikActive;
        /// <summary>
        /// Active OO4 server record. An empty ServersFullAddress skips all OO4 stages, and its
        /// AccessKey is passed to the OO4 settings call.
        /// </summary>
        private SettingsServerModel OO4Active;
        /// <summary>
        /// Collects the values fetched during one run. It is replaced by a new instance at the
        /// start of each fetch and assigned to the global settings only at the end, so a fetch that
        /// stops early leaves the earlier global object in place.
        /// </summary>
        private SettingsController settingsController;
        private Timer _timer;
        /// <summary>
        /// Progress label. Every fetch stage posts text to it through RunOnUiThread, because the
        /// fetch runs off the UI thread.
        /// </summary>
        private TextView loadinStatusTxt;
        /// <summary>
        /// Current demo-path worker. BackgroundWorkerSettings replaces it, and the completion
        /// handler reads its CancellationPending flag.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Holds the demo question dialog created by displayDialogQuestions.
        /// </summary>
        private Dialog dialog;

        /// <summary>
        /// Inflates the loader layout and caches the status label before OnResume can start a fetch
        /// that posts text to it.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Loader);
            loadinStatusTxt = FindViewById<TextView>(Resource.Id.Loader_LoadingStatus);
            // ServicePointManager.SecurityProtocol is static. This protocol choice therefore
            // applies to every later connection the process opens through that stack, not only to
            // the ones made here.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 |
                                                        SecurityProtocolType.Tls |
                                                        SecurityProtocolType.Tls11 ;
        }

        /// <summary>
        /// Runs on each return to the foreground. With settings missing, it starts a fetch on the
        /// thread pool and returns at once, so the UI thread stays free. With settings present, it
        /// forwards to the main activity.
        /// </summary>
        protected override void OnResume()
        {

            // Precondition: Globals.Instance.ServerGeneralSettings must be non-null here,
            // otherwise reading GotSettings throws.
            if (!Globals.Instance.ServerGeneralSettings.GotSettings)
            {
                // The task is not awaited, so its bool result is discarded. The outcome shows only
                // in which activity GetSettings starts.
                Task.Run(async () =>
                {
                    await GetSettings();
                });
            }
            else
            {
                StartMainActivity();
                Finish();
            }
            base.OnResume();
        }

        /// <summary>
        /// Awaits the fetch and then picks the next screen: login when the published settings have
        /// GotSettings set and a license response, otherwise the main activity. Each branch
        /// finishes this activity. Failures inside the fetch are handled there and come back as
        /// false, which also leads to the main activity.
        /// </summary>
        public async Task<bool> GetSettings()
        {
            try
            {
                if (await GetSettingsFromServer1())
                {
                    // Reads the global object, not the local controller. When the fetch skipped
                    // the Logistik stages because the address was empty, the published controller
                    // never had GotSettings set by the fetch, and the main activity is chosen.
                    if (Globals.Instance.ServerGeneralSettings.GotSettings && Globals.Instance.ServerGeneralSettings.licenseResponse != null)
                    {

                        var user = SQLiteController.GetCurrentUser();
                        var intent = new Intent(this, typeof(Activities.Login));

                        // The login activity always gets a LoggedUser extra: an empty string when
                        // SQLite holds no current user, otherwise the user serialized to JSON.
                        if (user == null)
                        {
                            intent.PutExtra("LoggedUser", string.Empty);
                        }
                        else
                        {
                            var JsonLogginUser = JsonConvert.SerializeObject(user);
                            intent.PutExtra("LoggedUser", JsonLogginUser);
                        }
                        StartActivity(intent);
                        Finish();
                    }
                    else
                    {
                        StartMainActivity();
                        Finish();
                    }
                }
                else
                {
                    // A false fetch result covers no network, a missing server version, license or
                    // server settings, and an escaped exception. All of these land on the main
                    // activity.
                    StartMainActivity();                    
                    Finish();
                }
               
            }
            catch (Exception e)
            {

            }
            return false;
        }

        /// <summary>
        /// Every Finish call in this class goes through this override, including those inside
        /// StartMainActivity and StartOOMainActivity. It forces a garbage collection before the
        /// activity finishes and ignores any exception from that collection.
        /// </summary>
        public override void Finish()
        {
            try
            {
                GC.Collect();
            }
            catch { }
            base.Finish();
        }

        #region mtds

        /// <summary>
        /// Starts MainActivity and finishes this activity, so callers do not need their own Finish
        /// for this step.
        /// </summary>
        private void StartMainActivity()
        {
            Intent intent = new Intent(this, typeof(MainActivity));
            this.StartActivity(intent);
            Finish();
        }


        /// <summary>
        /// Creates a fresh worker for the demo path, wires its DoWork and completion handlers, and
        /// starts it. WorkerSupportsCancellation must be true before any CancelAsync call, because
        /// BackgroundWorker throws InvalidOperationException otherwise. Completion is handled in
        /// worker_WorkCompleted, which reads this same field.
        /// </summary>
        private void BackgroundWorkerSettings()
        {

            try
            {
                if (worker != null)
                {
                    worker = null;
                }
                worker = new BackgroundWorker();
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_WorkCompleted);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // An error while starting the worker is shown as a toast and logged. No navigation
                // happens, so the loader screen stays open.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                });
                Log.Error("GetSettingsBackgroundWorkerEX", ex.Message);
            }
        }

        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (settingsController.ServerVersion == null)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Logistik tjänsten svarar inte", ToastLength.Long).Show();
                });
                Globals.Instance.ServerGeneralSettings = null;
                StartMainActivity();
                worker.CancelAsync();
                worker.Dispose();
            }
            _timer.Enabled = false;
            _timer.Dispose();
        }

        private void _timer_Elapsed1(object sender, ElapsedEventArgs e)
        {
            if (OOApplication.OOApplicationData.Instance.OOWayOfDelivery.Count == 0 || OOApplication.OOApplicationData.Instance.SettingsOO4 == null)
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "OrderOnline tjänsten svarar inte", ToastLength.Long).Show();
                });

                StartMainActivity();
                worker.CancelAsync();
                worker.Dispose();
            }
            _timer.Enabled = false;
            _timer.Dispose();
        }

        /// <summary>
        /// Fetches all settings with awaits, in this order: server version, license, server
        /// settings, Logistik module settings, side registers, then OO4 settings, OO4 delivery
        /// ways, company info and account plan. Version, license and server settings are required:
        /// a null from any of them returns false before the controller is published. Failures in
        /// the module settings and OO4 settings are caught locally and only change the status text.
        /// Returns true once the controller is assigned to the global settings.
        /// </summary>
        private async Task<bool> GetSettingsFromServer1()
        {
            bool fetch = false;
            try
            {
                // A new controller per call, so values from an earlier fetch never mix into this
                // one.
                settingsController = new SettingsController();

                bool wifiState = WifiHelper.VerifyConnectionState(this);
                MainService.ServerVersion serverVersion = null;
                LogistikService.GetSettingsResponse settingsLogistik = null;


                // Runs before the connection check, so the stored OO4 addresses are rewritten even
                // when the fetch stops for lack of a network.
                SQLiteController.ReplaceOO4Addresses(ServerStaticPrefix.OO4Svc);
                if (wifiState)
                {
                    logistikActive = ServiceHelper.GetActiveServer();
                    OO4Active = ServiceHelper.GetActiveOO4Server();

                    // Written on the current global object, which the new controller replaces when
                    // the fetch reaches its publishing step.
                    Globals.Instance.ServerGeneralSettings.WifiState = true;
                    // With no Logistik address, every later stage is skipped, yet the nearly empty
                    // controller is still published and true is returned.
                    if (!string.IsNullOrEmpty(logistikActive.ServersFullAddress))
                    {
                      
                        // First network call of the fetch. A null version is treated as an
                        // unreachable service.
                        serverVersion = await ServiceHelper.GetServerVersion(logistikActive.ServersFullAddress);

                        var appController = new ApplicationController();
                        if (serverVersion == null)
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Tjänsten svarade inte...";
                            });
                            // Returning here skips publishing, so the global settings from before
                            // this fetch remain, apart from the WifiState written above.
                            return false;
                        }

                        settingsController.ServerVersion = serverVersion;
                        settingsController.LogistikAppStatus = true;

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = string.Format("Server version: {0}.{1}.{2}.{3}",
                                settingsController.ServerVersion.Major,
                                settingsController.ServerVersion.Minor,
                                settingsController.ServerVersion.Build,
                                settingsController.ServerVersion.Revision);
                        });

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Hämtar licensuppgifter...";
                        });

                        // The license response drives later choices as well: the module flags
                        // below and the licenseResponse check in GetSettings.
                        settingsController.licenseResponse = await LicenceHelper.GetLicences(this);

                        if (settingsController.licenseResponse != null)
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Licensuppgifter, OK";
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Fick ingen licens information ";
                            });
                            return false;
                        }

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Inställningar...";
                        });

                        settingsController.ServerSettings = await appController.getServerSettings(this);
                        // A null result aborts the fetch without a new status text, so the
                        // previous label text stays on screen.
                        if (settingsController.ServerSettings == null)
                        {
                            return false;
                        }
                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Inställningar OK";
                        });

                        // Module settings are optional. Any exception here only replaces the
                        // status text, and the fetch continues with the side registers.
                        try
                        {
                            // Fetched only when at least one of the three license flags equals 1.
                            // For example, OrderLeverans 0, OrderPlock 1 and Inleverans 0 fetches
                            // them, while all three at 0 skips them and leaves those controller
                            // properties untouched.
                            if (settingsController.licenseResponse.OrderLeverans == 1
                                || settingsController.licenseResponse.OrderPlock == 1
                                || settingsController.licenseResponse.Inleverans == 1)
                            {
                                settingsLogistik = await SettingsHelper.GetLogistikSettings();
                                if (settingsLogistik != null)
                                {
                                    // Stores the full response and copies its Delivery, Kolli and
                                    // DeliveryNote parts into separate properties. A null part is
                                    // copied as null and only skips its own status text.
                                    settingsController.LogistikSettings = settingsLogistik;
                                    settingsController.DeliveryModuleSettings = settingsLogistik.Delivery;
                                    settingsController.KolliDefaultSettings = settingsLogistik.Kolli;
                                    settingsController.DeliveryNoteSettings = settingsLogistik.DeliveryNote;

                                    if (settingsController.DeliveryModuleSettings != null)
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            loadinStatusTxt.Text = "Leveransinställningarna OK";
                                        });
                                    }
                                    if (settingsController.KolliDefaultSettings != null)
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            loadinStatusTxt.Text = "Kolli standard inställningarna OK";
                                        });
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Logistikinställningarna fel:" + ex.Message;
                            });
                        }

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Hämtar sidoregister...";
                        });
                        // These four calls have no local try block. A null result makes ToList
                        // throw ArgumentNullException, which reaches the outer catch, shows a
                        // toast and returns false without publishing.
                        settingsController.Dispatchers = (await ApplicationController.GetDispatchers(this)).ToList();
                        settingsController.WayOfDeliveryItems = (await ApplicationController.GetWayOfDelivery(this)).ToList();
                        // The unit and seller registers go straight into the OO application
                        // singleton rather than the controller, so they keep their new values even
                        // if the fetch fails later.
                        OOApplication.OOApplicationData.Instance.UnitTabel = (await ApplicationController.PopulateUnitRegister()).ToList();
                        OOApplication.OOApplicationData.Instance.SellersReference = (await ApplicationController.GetSellers()).ToList();

                        // Set before the OO4 stages, so OO4 failures below do not clear it.
                        // GetSettings then checks it together with the license response.
                        settingsController.GotSettings = true;


                        // The OO4 stages run only with an OO4 address. Without one,
                        // OrderOnlineAppStatus is never set by this method.
                        if (!string.IsNullOrEmpty(OO4Active.ServersFullAddress))
                        {
                            try
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Hämtar OrderOnline standardinställningar...";
                                });

                                // Marked before the OO4 settings call, so the flag is set even
                                // when that call returns null or throws.
                                settingsController.OrderOnlineAppStatus = true;

                                    // Written directly into the OO application singleton. A null
                                    // result stores null there, replacing any earlier OO4
                                    // settings.
                                    OOApplication.OOApplicationData.Instance.SettingsOO4 = await OO4Helper.GetSettingsOO4(OO4Active.AccessKey);
                         

                                if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null)
                                {
                                    RunOnUiThread(() =>
                                    {
                                        loadinStatusTxt.Text = "Hämtar OrderOnline standardinställningar OK";
                                    });
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        loadinStatusTxt.Text = "Hämtar OrderOnline inställningarna, FEL";
                                    });

                                }
                            }
                            catch (Exception ex)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Hämtar OrderOnline inställningarna, FEL: " + ex.Message;
                                });
                            }

                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Hämtar leveranssätt...";
                            });
                            // Outside the OO4 try block. An exception from here on reaches the
                            // outer catch, and the controller is not published, even though
                            // GotSettings and the OO4 data above are already set.
                            OOApplication.OOApplicationData.Instance.OOWayOfDelivery =  await ApplicationController.PopulateOORegisters();

                            if (OOApplication.OOApplicationData.Instance.OOWayOfDelivery != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Leveranssätt OK";
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Leveranssätt inställningarna FEL";
                                });
                            }


                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Hämtar företag...";
                            });
                            // A null company info gets no failure text; the previous status line
                            // stays.
                            OOApplication.OOApplicationData.Instance.CompanyInfo = await ApplicationController.GetCompanyInfo();

                            if (OOApplication.OOApplicationData.Instance.CompanyInfo != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Företag information OK";
                                });
                            }

                            // Assigned to Globals directly rather than to the controller. A null
                            // result only changes the status text.
                            Globals.Instance.AccountPlanModel = await ApplicationController.InitAccountingModelAsync();
                            if (Globals.Instance.AccountPlanModel != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Hämtar alla konto OK";
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Hämtar alla konto, fel";
                                });
                            }
                        }


                    }
                    // Publishing point. Every path that reaches it returns true, including a run
                    // with no Logistik address.
                    Globals.Instance.ServerGeneralSettings = settingsController;

                    fetch = true;

                }
                else
                {
                    // Without a connection, nothing is published and false is returned after the
                    // toast.
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverk koppling...", ToastLength.Long).Show();
                    });
                }


            }
            catch (Exception ex)
            {

                // An escaped exception is shown as a toast and fetch stays false, so nothing is
                // published. Singleton fields written earlier in the run keep their new values.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel att hämta inställningarna från servern " + ex.Message, ToastLength.Long).Show();
                });
                
               
            }
            return fetch;
        }

        /// <summary>
        /// Same stages and failure rules as GetSettingsFromServer1, but synchronous: each async
        /// call runs through Task.Run and Wait, blocking the calling thread until it ends. A
        /// faulted task surfaces as AggregateException and is caught by the same try blocks. Unlike
        /// the async version, it does not load the account plan.
        /// </summary>
        private bool GetSettingsFromServer()
        {
            bool fetch = false;
            try
            {
                settingsController = new SettingsController();

                bool wifiState = WifiHelper.VerifyConnectionState(this);
                MainService.ServerVersion serverVersion = null;
                LogistikService.GetSettingsResponse settingsLogistik = null;


                SQLiteController.ReplaceOO4Addresses(ServerStaticPrefix.OO4Svc);
                if (wifiState)
                {
                    logistikActive = ServiceHelper.GetActiveServer();
                    OO4Active = ServiceHelper.GetActiveOO4Server();

                    Globals.Instance.ServerGeneralSettings.WifiState = true;
                    if (!string.IsNullOrEmpty(logistikActive.ServersFullAddress))
                    {
                        // Wait blocks until the version call finishes, so serverVersion is
                        // assigned before the null check below reads it.
                        Task.Run(async () =>
                        {
                            serverVersion = await ServiceHelper.GetServerVersion(logistikActive.ServersFullAddress);
                        }).Wait();


                        var appController = new ApplicationController();
                        if (serverVersion == null)
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Tjänsten svarade inte...";
                            });
                            return false;
                        }

                        settingsController.ServerVersion = serverVersion;
                        settingsController.LogistikAppStatus = true;

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = string.Format("Server version: {0}.{1}.{2}.{3}",
                                settingsController.ServerVersion.Major,
                                settingsController.ServerVersion.Minor,
                                settingsController.ServerVersion.Build,
                                settingsController.ServerVersion.Revision);
                        });

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Hämtar licensuppgifter...";
                        });

                        Task.Run(async () =>
                        {
                            settingsController.licenseResponse = await LicenceHelper.GetLicences(this);
                        }).Wait();

                        if (settingsController.licenseResponse != null)
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Licensuppgifter, OK";
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Fick ingen licens information ";
                            });
                            return false;
                        }

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Inställningar...";
                        });
                        Task.Run(async () =>
                        {
                            settingsController.ServerSettings = await appController
                                .getServerSettings(this);
                        }).Wait();
                        if (settingsController.ServerSettings == null)
                        {
                            return false;
                        }
                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Inställningar OK";
                        });

                        try
                        {
                            if (settingsController.licenseResponse.OrderLeverans == 1
                                || settingsController.licenseResponse.OrderPlock == 1
                                || settingsController.licenseResponse.Inleverans == 1)
                            {
                                Task.Run(async () =>
                                {
                                    settingsLogistik = await SettingsHelper
                                    .GetLogistikSettings();
                                }).Wait();

                                if (settingsLogistik != null)
                                {
                                    settingsController.LogistikSettings = settingsLogistik;
                                    settingsController.DeliveryModuleSettings = settingsLogistik.Delivery;
                                    settingsController.KolliDefaultSettings = settingsLogistik.Kolli;
                                    settingsController.DeliveryNoteSettings = settingsLogistik.DeliveryNote;

                                    if (settingsController.DeliveryModuleSettings != null)
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            loadinStatusTxt.Text = "Leveransinställningarna OK";
                                        });
                                    }
                                    if (settingsController.KolliDefaultSettings != null)
                                    {
                                        RunOnUiThread(() =>
                                        {
                                            loadinStatusTxt.Text = "Kolli standard inställningarna OK";
                                        });
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Logistikinställningarna fel:" + ex.Message;
                            });
                        }

                        RunOnUiThread(() =>
                        {
                            loadinStatusTxt.Text = "Hämtar sidoregister...";
                        });
                        // Four separate blocking waits, so the registers load one after another,
                        // never in parallel.
                        Task.Run(async () =>
                        {
                            settingsController.Dispatchers = (await ApplicationController.GetDispatchers(this)).ToList();
                        }).Wait();
                        Task.Run(async () =>
                        {
                            settingsController.WayOfDeliveryItems = (await ApplicationController.GetWayOfDelivery(this)).ToList();
                        }).Wait();
                        Task.Run(async () =>
                        {
                            OOApplication.OOApplicationData.Instance.UnitTabel = (await ApplicationController.PopulateUnitRegister()).ToList();
                        }).Wait();
                        Task.Run(async () =>
                        {
                            OOApplication.OOApplicationData.Instance.SellersReference = (await ApplicationController.GetSellers()).ToList();
                        }).Wait();

                        settingsController.GotSettings = true;


                        if (!string.IsNullOrEmpty(OO4Active.ServersFullAddress))
                        {
                            try
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Hämtar OrderOnline standardinställningar...";
                                });

                                settingsController.OrderOnlineAppStatus = true;

                                Task.Run(async () =>
                                {
                                    OOApplication.OOApplicationData.Instance.SettingsOO4 = await OO4Helper.GetSettingsOO4(OO4Active.AccessKey);
                                }).Wait();

                                if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null)
                                {
                                    RunOnUiThread(() =>
                                    {
                                        loadinStatusTxt.Text = "Hämtar OrderOnline standardinställningar OK";
                                    });
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        loadinStatusTxt.Text = "Hämtar OrderOnline inställningarna, FEL";
                                    });

                                }
                            }
                            catch (Exception ex)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Hämtar OrderOnline inställningarna, FEL: " + ex.Message;
                                });
                            }

                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Hämtar leveranssätt...";
                            });
                            Task.Run(async () =>
                            {
                                OOApplication.OOApplicationData.Instance.OOWayOfDelivery = await ApplicationController.PopulateOORegisters();
                            }).Wait();

                            if (OOApplication.OOApplicationData.Instance.OOWayOfDelivery != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Leveranssätt OK";
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Leveranssätt inställningarna FEL";
                                });
                            }


                            RunOnUiThread(() =>
                            {
                                loadinStatusTxt.Text = "Hämtar företag...";
                            });
                            Task.Run(async () =>
                            {
                                OOApplication.OOApplicationData.Instance.CompanyInfo = await ApplicationController
                                    .GetCompanyInfo();
                            }).Wait();

                            if (OOApplication.OOApplicationData.Instance.CompanyInfo != null)
                            {
                                RunOnUiThread(() =>
                                {
                                    loadinStatusTxt.Text = "Företag information OK";
                                });
                            }

                        }


                    }
                    // Publishing point of the synchronous variant, reached on the same paths as in
                    // the async one.
                    Globals.Instance.ServerGeneralSettings = settingsController;

                    fetch = true;

                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Ingen nätverk koppling...", ToastLength.Long).Show();
                    });
                }


            }
            catch (Exception ex)
            {

                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Fel att hämta inställningarna från servern " + ex.Message, ToastLength.Long).Show();
                });


            }
            return fetch;
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

          
        }

        /// <summary>
        /// Completion handler for the demo worker. It runs several checks that are not exclusive: a
        /// cancellation requested but not reported, a reported cancellation, a non-null Result and
        /// a non-null Error are each tested in turn. A non-null Result is published as the global
        /// settings, and routing follows its LogistikAppStatus and OrderOnlineAppStatus flags. Any
        /// exception sends the user to the main activity with the settings cleared.
        /// </summary>
        private void worker_WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cancellation was requested, yet the worker ended normally. The result is
                // published only long enough to read WifiState, then cleared, and the user lands
                // on the main activity with a toast chosen by that flag.
                if (worker.CancellationPending && !e.Cancelled)
                {
                    Globals.Instance.ServerGeneralSettings = e.Result as SettingsController;
                    if (!Globals.Instance.ServerGeneralSettings.WifiState)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Wifi är avstängd", ToastLength.Long).Show();
                        });
                        Globals.Instance.ServerGeneralSettings = null;
                        StartMainActivity();
                    }
                    else
                    {

                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, "Kommunikationen med server fungerar inte", ToastLength.Long).Show();
                        });
                        Globals.Instance.ServerGeneralSettings = null;
                        StartMainActivity();
                    }

                    Finish();
                }
                // A reported cancellation clears the settings and asks about the demo. Returning
                // keeps the later checks from running, and this activity stays open under the
                // dialog.
                if (e.Cancelled)
                {
                    Globals.Instance.ServerGeneralSettings = null;
                    RunOnUiThread(() =>
                    {
                        displayDialogQuestions("Info", "Vill du testa demoversion?");
                    });

                    return;
                }
                if (e.Result != null)
                {
                    Globals.Instance.ServerGeneralSettings = e.Result as SettingsController;

                    // Started without awaiting, so the navigation below does not wait for the
                    // accounting model.
                    Task.Run(()=> {
                        ApplicationController.InitAccountingModel();
                    });
                    
 
                    // Both services active: the OO4 settings must be present with hasData.
                    // REQUIRE_LOGON equal to 1 sends the user to login; any other value goes to
                    // the main activity.
                    if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus
                        && Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
                    {
                        if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null && OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
                        {
                            if (OOApplication.OOApplicationData.Instance.SettingsOO4.REQUIRE_LOGON == 1)
                            {
                                var user = SQLiteController.GetCurrentUser();
                                var intent = new Intent(this, typeof(Activities.Login));

                                // Unlike the OO-only branch, a missing user is still serialized
                                // here, and JsonConvert turns null into the text null rather than
                                // an empty string.
                                var JsonLogginUSer = JsonConvert.SerializeObject(user);
                                intent.PutExtra("LoggedUser", JsonLogginUSer);

                                StartActivity(intent);
                                Finish();
                            }
                            else
                            {                             
                                StartMainActivity();
                            }
                        }
                        else
                        {
                            RunOnUiThread(() => {
                                Toast.MakeText(this, "OrderOnline tjänstinställningar saknas eller är felaktiga", ToastLength.Short).Show();
                            });
          
                            StartMainActivity();
                        }
                    }
                    else if (Globals.Instance.ServerGeneralSettings.LogistikAppStatus
                        && !Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus)
                    {
                        // Logistik only: straight to the main activity, without looking at the OO4
                        // settings.
                        StartMainActivity();
                    }
                    else if (Globals.Instance.ServerGeneralSettings.OrderOnlineAppStatus
                        && !Globals.Instance.ServerGeneralSettings.LogistikAppStatus)
                    {
                        // OO4 only: the same logon check applies, but a missing user is passed as
                        // an empty string. The no-logon and missing-settings cases go to the order
                        // entry screen. When both flags are false, no branch matches and no
                        // activity is started here.
                        if (OOApplication.OOApplicationData.Instance.SettingsOO4 != null && OOApplication.OOApplicationData.Instance.SettingsOO4.hasData)
                        {
                            if (OOApplication.OOApplicationData.Instance.SettingsOO4.REQUIRE_LOGON == 1)
                            {
                                var user = SQLiteController.GetCurrentUser();
                                var intent = new Intent(this, typeof(Activities.Login));
                                if (user == null)
                                {
                                    intent.PutExtra("LoggedUser", string.Empty);
                                    this.StartActivity(intent);
                                }
                                else
                                {
                                    var JsonLogginUSer = JsonConvert.SerializeObject(user);
                                    intent.PutExtra("LoggedUser", JsonLogginUSer);
                                    this.StartActivity(intent);
                                }
                                Finish();
                            }
                            else
                            {
                                StartOOMainActivity();

                            }
                        }
                        else
                        {
                            RunOnUiThread(() => {
                                Toast.MakeText(this, "OrderOnline tjänstinställningar saknas eller är felaktiga", ToastLength.Short).Show();
                            });
       
                            StartOOMainActivity();
                        
                        }
                    }
                }
                if (e.Error != null)
                {
                    // A worker error clears the settings and goes to the main activity, with the
                    // exception text appended to the toast.
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Kommunikationen med servern fungerar ej" + e.Error.ToString(), ToastLength.Short).Show();
                    });
                    Globals.Instance.ServerGeneralSettings = null;
                    StartMainActivity();
                }

            }
            catch (Exception ex)
            {
                // Chooses between a wifi toast and a log entry using the global WifiState. Both
                // paths clear the settings and go to the main activity.
                if (!Globals.Instance.ServerGeneralSettings.WifiState)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, "Wifi är avstängd", ToastLength.Long).Show();
                    });
                    Globals.Instance.ServerGeneralSettings = null;
                    StartMainActivity();
                }
                else
                {

                    Log.Error("Getting Settings Loader", ex.Message);
                    Globals.Instance.ServerGeneralSettings = null;
                    StartMainActivity();
                }
            }
        }

        private double GetServerTimeOut()
        {
            return Convert.ToDouble(Android.Preferences.PreferenceManager.
                GetDefaultSharedPreferences(this).
                    GetInt(Defs.SharedPrefs.serverTimeout, 0));
        }

        /// <summary>
        /// Starts OrderEntryMainView and finishes this activity; the OO-only counterpart of
        /// StartMainActivity.
        /// </summary>
        private void StartOOMainActivity()
        {
            Intent intent = new Intent(this,typeof(OrderEntryMainView));
            this.StartActivity(intent);
            Finish();
        }

        /// <summary>
        /// Builds a yes/no dialog with a plain TextView title at 18 dip. Ja runs TestDemoOk and Nej
        /// runs WithouthDemo. Show does not block, so the method returns true in every case before
        /// the user answers.
        /// </summary>
        private bool displayDialogQuestions(string title,string message)
        {
            var dialogBuilder = new AlertDialog.Builder(this);
            TextView dialogTitle = new TextView(this);
            dialogTitle.Text = title;
            dialogTitle.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            dialogBuilder.SetCustomTitle(dialogTitle);
            dialogBuilder.SetMessage(message);

            dialogBuilder.SetPositiveButton("Ja", TestDemoOk);
            dialogBuilder.SetNegativeButton("Nej",WithouthDemo);
            dialog = dialogBuilder.Create();
            dialog.Show();

            return true;
        }

        private void WithouthDemo(object sender, DialogClickEventArgs e)
        {
            // Starts the activity named in the intent without finishing this one. Loading stays
            // below it in the back stack, and its OnResume runs again on return.
            Intent intent = new Intent(this, typeof(GalbemexServerSettings));
            this.StartActivity(intent);
        }

        private void TestDemoOk(object sender, DialogClickEventArgs e)
        {
            // Saves the Logistik and then the OO4 demo server records to SQLite, and only after
            // both are stored starts the worker.
            SaveLogistikServerAdress();
            SaveOrderOnlineServerAddress();
            BackgroundWorkerSettings();
        }   

        private void SaveOrderOnlineServerAddress()
        {
            // Demo OO4 server record, stored with ActiveOne true. Port1 is kept in the record but
            // does not enter the URL built below.
            var m_oo4 = new SettingsServerModel()
            {
                ActiveOne = true,
                OurServer = Defs.Activity_Request_ScannerBuffer_Settings.OrderOnline.ToString(),
                ServerAddress = "gate.belnolio.example",
                Port = Defs.ServicePort,
                Port1 = Defs.ServerROPort,
                Protocol = Defs.ServerProtocol.http.ToString(),
                Name = Defs.ServerName,
                Suffix = Defs.ServiceSuffix + "/" + ServerStaticPrefix.OO4Svc,
                AccessKey = string.Empty
            };
            // Forces a trailing slash on the suffix, so ServersFullAddress always ends with one.
            if (!m_oo4.Suffix.EndsWith("/"))
            {
                m_oo4.Suffix += @"/";
            }

            // The full address is protocol, "://", host, ":", port, "/" and suffix. For example,
            // port 8099 and suffix svc give the text :8099/svc/ after the host.
            var sb = new System.Text.StringBuilder();
            sb.Append(m_oo4.Protocol);
            sb.Append("://");
            sb.Append(m_oo4.ServerAddress);
            sb.Append(":");
            sb.Append(m_oo4.Port);
            sb.Append("/");
            sb.Append(m_oo4.Suffix);
            m_oo4.ServersFullAddress = sb.ToString();
            // A non-empty Name becomes AddressToShow; otherwise the full URL is used.
            if (!string.IsNullOrEmpty(m_oo4.Name))
            {
                m_oo4.AddressToShow = m_oo4.Name;
            }
            else
            {
                m_oo4.AddressToShow = m_oo4.ServersFullAddress;
            }

            SQLiteController.SaveServerAddress(m_oo4);
        }

        /// <summary>
        /// Static counterpart of SaveOrderOnlineServerAddress for the Logistik record, with fixed
        /// ports 8099 and 8733 and the JSON suffix from Defs. It reads no activity state.
        /// </summary>
        private static void SaveLogistikServerAdress()
        {
            var m = new SettingsServerModel()
            {
                ActiveOne = true,
                OurServer = Defs.Activity_Request_ScannerBuffer_Settings.Logistik.ToString(),
                ServerAddress = "gate.belnolio.example",
                Port = "8099",
                Port1 = "8733",
                Protocol = Defs.ServerProtocol.http.ToString(),
                Name = Defs.ServerName,
                Suffix = Defs.ServerSuffixJson,
                AccessKey = string.Empty
            };
            // Same trailing-slash rule as the OO4 record, so the built address ends in a slash.
            if (!m.Suffix.EndsWith("/"))
            {
                m.Suffix += @"/";
            }

            var sb = new System.Text.StringBuilder();
            sb.Append(m.Protocol);
            sb.Append("://");
            sb.Append(m.ServerAddress);
            sb.Append(":");
            sb.Append(m.Port);
            sb.Append("/");
            sb.Append(m.Suffix);
            // With a suffix of json, the text after the host becomes :8099/json/.
            m.ServersFullAddress = sb.ToString();
            if (!string.IsNullOrEmpty(m.Name))
            {
                m.AddressToShow = m.Name;
            }
            else
            {
                m.AddressToShow = m.ServersFullAddress;
            }

            // Stored in SQLite alongside the OO4 record saved by TestDemoOk right after this call.
            SQLiteController.SaveServerAddress(m);
        }

        #endregion       
    }
}
