/*
 * Runs the main screen of a vehicle-tracking client: a left drawer switches between map, list,
 * settings, reports and about fragments, and a right drawer lists terminals filtered by a search
 * box. Server data comes through two service clients held in a shared global object. Login, the
 * company and terminal fetch and the last-key fetch are chained through completion events, and
 * each handler detaches itself before starting the next step. Each position reply updates the
 * shared Terminal objects, which the map, the list fragment and the right adapter then redraw.
 * OnStop and OnResume call StopApp and StartApp, which detach the handlers and later run the login
 * chain again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.V4.App;
using Calritra.Fragments;
using Calritra.Models;
using Android.Media;
using Android.Locations;
using Android.Content;
using Android.Content.Res;
using MiteTo.Models;
using Android.Util;
using Calritra.Extensions;
using Calritra.BaseAdapters;
using AlertDialog = Android.App.AlertDialog;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Calritra.ActivityClass
{
	/// <summary>
	/// ConfigurationChanges lists orientation and screen size, so rotation does not recreate the
	/// activity; OnConfigurationChanged runs instead and fixes the titles.
	/// </summary>
	[Activity(MainLauncher = false,Theme="@style/MainTheme", ConfigurationChanges=ConfigChanges.Orientation|ConfigChanges.ScreenSize)]
	public class MainActivity : ActionBarActivity, Calritra.Helpers.ActionSheetListener,Android.Locations.ILocationListener
	{
		Toolbar mainToolBar;
		Calritra.Helpers.ActionBarDrawerToggleHelper drawerToggle;

		/// <summary>
		/// title is the selected menu entry, shown while the left drawer is closed; drawerTitle is
		/// the activity title, shown while it is open.
		/// </summary>
		public string title, drawerTitle;
		DrawerLayout drawerlayout;
		ListView drawerList;
		ListView drawerRightList;
		LinearLayout mainRightLayout;

		TextView txtTerminalCount, txtTerminalSearch;
		List<MainMenu> listmenu;
		AboutFragment aboutFragment;
		MapsFragment mapFragment;
		ReportsFragment reportsFragment;
		SettingsFragment settingsFragment;
		VehicleListFragment vehicleListFragment;
		Android.Support.V4.App.Fragment currentFragment;
		/// <summary>
		/// Holds the search-filtered terminals behind the right drawer. A row position in
		/// drawerRightList indexes this collection directly, so it must always be replaced together
		/// with the adapter's list.
		/// </summary>
		private ObservableCollection<Terminal> filterTerminal;
		private Calritra.Global.GlobalClass globalvar;
		private string Provider = Android.Locations.LocationManager.GpsProvider;
		private CustomRightListAdapter rightAdapter;
		private MediaPlayer _player;
		/// <summary>
		/// Set only in OnCreateOptionsMenu; ListItemClicked reads it to show or hide the
		/// right-panel toggle item.
		/// </summary>
		private IMenu mainMenu;
		private LocationManager locMgr;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.MainScreen);
			globalvar = Calritra.Global.GlobalClass.Instance;
			title = drawerTitle = Title;

			// The order of entries is relied on elsewhere. Each index is the case in
			// ListItemClicked, the fragment tag and the back-stack name. Entry 5 only opens the
			// exit prompt.
			listmenu = new List<MainMenu>();
			listmenu.Add(new MainMenu { IconId = Resource.Drawable.ic_map, Title = "Harita" });
			listmenu.Add(new MainMenu { IconId = Resource.Drawable.ic_list, Title = "Liste" });
			listmenu.Add(new MainMenu { IconId = Resource.Drawable.ic_setting, Title = "Ayarlar" });
			listmenu.Add(new MainMenu { IconId = Resource.Drawable.ic_report, Title = "Raporlar" });
			listmenu.Add(new MainMenu { IconId = Resource.Drawable.ic_about, Title = "Hakkında" });
			listmenu.Add(new MainMenu { IconId = Resource.Drawable.ic_exit, Title = "Çıkış" });


			txtTerminalCount = FindViewById<TextView>(Resource.Id.txtTerminalCount);
			txtTerminalSearch = FindViewById<TextView>(Resource.Id.txtTerminalSearch);
			drawerlayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
			drawerList = FindViewById<ListView>(Resource.Id.left_drawer);
			drawerRightList = FindViewById<ListView>(Resource.Id.right_drawer);
			mainRightLayout = FindViewById<LinearLayout>(Resource.Id.main_right_layout);
			_player = MediaPlayer.Create(this, Resource.Drawable.warning);

			
			drawerList.Tag = 0;
			mainRightLayout.Tag = 1;

			txtTerminalSearch.TextChanged += txtTerminalSearch_TextChanged;
			mainToolBar = FindViewById<Toolbar>(Resource.Id.toolbar_actionBar);
			SetSupportActionBar(mainToolBar);
			
			// The count is taken once from the terminals known at creation and is not refreshed in
			// this class.
			txtTerminalCount.Text = string.Format("Liste ({0})", globalvar.Terminals.Count);
			drawerList.Adapter = new CustomListAdapter(this, listmenu);

			// Starts as a copy of every terminal, matching an empty search box.
			filterTerminal = new ObservableCollection<Terminal>(globalvar.Terminals);
			rightAdapter = new CustomRightListAdapter(this, filterTerminal);
			drawerRightList.Adapter = rightAdapter;
			drawerRightList.ItemClick += drawerRightList_ItemClick;

			drawerList.ItemClick += (sender, args) => ListItemClicked(args.Position);
			drawerlayout.SetDrawerShadow(Resource.Drawable.left_drawer_shadow, (int)GravityFlags.Start);
			drawerToggle = new Calritra.Helpers.ActionBarDrawerToggleHelper(this, drawerlayout, Resource.String.drawer_open, Resource.String.drawer_close);
			drawerlayout.SetDrawerListener(drawerToggle);
			SupportActionBar.SetHomeButtonEnabled(true);
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);

			drawerToggle.SyncState();

			// Fragments are reused when the FragmentManager restored them under the tags
			// ListItemClicked gives them. Otherwise new instances are created but not added until
			// they are chosen from the drawer.
			if (SupportFragmentManager.FindFragmentByTag("4") != null)
				aboutFragment = SupportFragmentManager.FindFragmentByTag("4") as AboutFragment;
			else
				aboutFragment = new AboutFragment();

			if (SupportFragmentManager.FindFragmentByTag("3") != null)
				reportsFragment = SupportFragmentManager.FindFragmentByTag("3") as ReportsFragment;
			else
				reportsFragment = new ReportsFragment();

			if (SupportFragmentManager.FindFragmentByTag("2") != null)
				settingsFragment = SupportFragmentManager.FindFragmentByTag("2") as SettingsFragment;
			else
				settingsFragment = new SettingsFragment();

			if (SupportFragmentManager.FindFragmentByTag("1") != null)
				vehicleListFragment = SupportFragmentManager.FindFragmentByTag("1") as VehicleListFragment;
			else
				vehicleListFragment = new VehicleListFragment();

			// Only the map is added at once, and not to the back stack, so pressing back from the
			// first screen leaves the activity. When the map was restored instead, currentFragment
			// stays null here.
			if (SupportFragmentManager.FindFragmentByTag("0") != null)
				mapFragment = SupportFragmentManager.FindFragmentByTag("0") as MapsFragment;
			else
			{
				mapFragment = new MapsFragment();
				var transaction = SupportFragmentManager.BeginTransaction();
				transaction.Add(Resource.Id.content_frame, mapFragment, "0");
				transaction.Commit();

				drawerList.SetItemChecked(0, true);
				SupportActionBar.Title = title = listmenu[0].Title;
				currentFragment = mapFragment;
			}
			// On recreation the saved title goes back on the action bar, and title is taken from
			// the saved checked position.
			if (bundle != null)
			{
				string stitle = bundle.GetString("SelectedTitle");
				int position = bundle.GetInt("SelectedPosition");
				drawerTitle = Title;
				title = listmenu[position].Title;
				if (!string.IsNullOrEmpty(stitle))
					SupportActionBar.Title = stitle;
			}

			// GetUpdateLocationStatusAsync sets IsUpdateLocation through its handler; OnResume
			// reads that flag to decide whether GPS fixes are requested.
			globalvar.Client.GetLastPositionsCompleted += Client_GetLastPositionsCompleted;
			globalvar.Client1.GetUpdateLocationStatusCompleted += Client_GetUpdateLocationStatusCompleted;
			globalvar.Client1.GetTerminalDetailCompleted += Client_GetTerminalDetailCompleted;
			globalvar.Client1.SendChainLocationCompleted += Client_SendChainLocationCompleted;
			globalvar.Client1.SendLocationInformationCompleted += Client_SendLocationInformationCompleted;
			globalvar.Client1.StartVehicleCompleted += Client_StartVehicleCompleted;
			globalvar.Client1.StopVehicleCompleted += Client_StopVehicleCompleted;
			globalvar.Client1.GetUpdateLocationStatusAsync();

		}

		/// <summary>
		/// Called by LocationManager only after OnResume has registered this activity. Each fix is
		/// passed to the server as decimal latitude and longitude.
		/// </summary>
		public void OnLocationChanged(Location location)
		{
			if (globalvar.Client1 != null)
			{
				globalvar.Client1.UpdateDeviceLocationAsync((decimal)location.Latitude, (decimal)location.Longitude);
			}
		}


		public void OnProviderDisabled(string provider)
		{
		}

		public void OnProviderEnabled(string provider)
		{
		}

		public void OnStatusChanged(string provider, Availability status, Bundle extras)
		{
		}


		/// <summary>
		/// Detaches itself, so a later status request needs a fresh subscription, which
		/// Client_GetLastPkCompleted adds. The flag is only ever set to true here.
		/// </summary>
		void Client_GetUpdateLocationStatusCompleted(object sender, GetUpdateLocationStatusCompletedEventArgs e)
		{
			globalvar.Client1.GetUpdateLocationStatusCompleted -= Client_GetUpdateLocationStatusCompleted;
			if (e.Error == null && e.Result.Success)
				globalvar.IsUpdateLocation = true;
		}

		public void ShowKeyboard()
		{
		}

		/// <summary>
		/// Hides the soft keyboard opened for the terminal search box, using that box's window
		/// token.
		/// </summary>
		public void HideKeyboardSearchTerminal()
		{
			InputMethodManager imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
			imm.HideSoftInputFromWindow(txtTerminalSearch.WindowToken, 0);
		}

		/// <summary>
		/// Plays the warning sound loaded in OnCreate.
		/// </summary>
		private void TriggerSoundAndViber()
		{
			_player.Start();
		}

		/// <summary>
		/// Same shape as the other command handlers: on error the inner exception's message is
		/// preferred, on success a fixed notice is shown, and on failure the server's message is
		/// shown. RunOnUiThread makes the Show run on the UI thread, whichever thread raised the
		/// event.
		/// </summary>
		void Client_StopVehicleCompleted(object sender, StopVehicleCompletedEventArgs e)
		{
			string title = null, message = null;
			if (e.Error != null)
			{
				title = "Uyarı";
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Success)
			{
				title = "Bilgi";
				message = "Aracı durdurma isteğiniz başarılı olarak iletildi.";
			}
			else if (e.Error == null && !e.Result.Success)
			{
				title = "Uyarı";
				message = e.Result.Message;
			}

			var dialog = new AlertDialog.Builder(this);
			dialog.SetTitle(title);
			dialog.SetMessage(message);
			RunOnUiThread(() =>
				{
					dialog.Create().Show();
				});
		}

		/// <summary>
		/// Reports the result of StartVehicleAsync, sent from action-sheet button 5, in the same
		/// way as Client_StopVehicleCompleted.
		/// </summary>
		void Client_StartVehicleCompleted(object sender, StartVehicleCompletedEventArgs e)
		{
			string title = null, message = null;
			if (e.Error != null)
			{
				title = "Uyarı";
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Success)
			{
				title = "Bilgi";
				message = "Aracı çalıştırma isteğiniz başarılı olarak iletildi.";
			}
			else if (e.Error == null && !e.Result.Success)
			{
				title = "Uyarı";
				message = e.Result.Message;
			}

			var dialog = new AlertDialog.Builder(this);
			dialog.SetTitle(title);
			dialog.SetMessage(message);
			RunOnUiThread(() =>
				{
					dialog.Create().Show();
				});
		}

		/// <summary>
		/// Reports the result of SendLocationInformationAsync, sent from action-sheet button 2.
		/// </summary>
		void Client_SendLocationInformationCompleted(object sender, SendLocationInformationCompletedEventArgs e)
		{
			string title = null, message = null;
			if (e.Error != null)
			{
				title = "Uyarı";
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Success)
			{
				title = "Bilgi";
				message = "Araç için konum bilgisi isteğiniz iletildi.";
			}
			else if (e.Error == null && !e.Result.Success)
			{
				title = "Uyarı";
				message = e.Result.Message;
			}

			var dialog = new AlertDialog.Builder(this);
			dialog.SetTitle(title);
			dialog.SetMessage(message);
			RunOnUiThread(() =>
				{
					dialog.Create().Show();
				});
		}

		/// <summary>
		/// Reports the result of SendChainLocationAsync, sent from action-sheet button 3.
		/// </summary>
		void Client_SendChainLocationCompleted(object sender, SendChainLocationCompletedEventArgs e)
		{
			string title = null, message = null;
			if (e.Error != null)
			{
				title = "Uyarı";
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Success)
			{
				title = "Bilgi";
				message = "Geçici seri konum gönder isteğiniz iletildi.";
			}
			else if (e.Error == null && !e.Result.Success)
			{
				title = "Uyarı";
				message = e.Result.Message;
			}

			var dialog = new AlertDialog.Builder(this);
			dialog.SetTitle(title);
			dialog.SetMessage(message);
			RunOnUiThread(() =>
			{
				dialog.Create().Show();
			});
		}

		/// <summary>
		/// StopApp runs before base.OnStop, so no service handler of this activity remains attached
		/// while it is stopped.
		/// </summary>
		protected override void OnStop()
		{
			StopApp();
			base.OnStop();
		}



		/// <summary>
		/// When the server allows location updates, GPS fixes are requested every 30 s or 50 m.
		/// StartApp then does work only if StopApp ran before it.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
		
			if (globalvar.IsUpdateLocation)
			{
				locMgr = GetSystemService(Context.LocationService) as LocationManager;
				if (locMgr.IsProviderEnabled(Provider))
					locMgr.RequestLocationUpdates(Provider, 30000, 50, this);
			}
			StartApp();

		}

		/// <summary>
		/// Registering the same listener again replaces the earlier request, so updates go on after
		/// a pause at the slower 60 s rate.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			
			if (globalvar.IsUpdateLocation && locMgr != null)
			{
				if (locMgr.IsProviderEnabled(Provider))
					locMgr.RequestLocationUpdates(Provider, 60000, 50, this);
			}
		}

		/// <summary>
		/// IsAppStop marks that the handlers are detached and that the next StartApp must log in
		/// again.
		/// </summary>
		private void StopApp()
		{
			globalvar.IsAppStop = true;
			globalvar.Client.GetLastPositionsCompleted -= Client_GetLastPositionsCompleted;
			globalvar.Client.GetLastPositionsCompleted -= Client_GetLastPositionsCompleted;
			globalvar.Client1.GetTerminalDetailCompleted -= Client_GetTerminalDetailCompleted;
			globalvar.Client1.SendChainLocationCompleted -= Client_SendChainLocationCompleted;
			globalvar.Client1.SendLocationInformationCompleted -= Client_SendLocationInformationCompleted;
			globalvar.Client1.StartVehicleCompleted -= Client_StartVehicleCompleted;
			globalvar.Client1.StopVehicleCompleted -= Client_StopVehicleCompleted;
		}

		/// <summary>
		/// The flag is cleared first, so a second OnResume without a stop starts no second chain.
		/// Both clients log in with the same credentials, but only Client's reply is handled here,
		/// by Client_LoginCompleted.
		/// </summary>
		private void StartApp()
		{
			if (globalvar.IsAppStop)
			{
				globalvar.IsAppStop = false;
				globalvar.InitServiceClient();

				var creds = new MiteTo.Models.UserCredential { UserName = globalvar.User.UserName, Password = globalvar.User.Password, Language = "tr" };
				globalvar.Client.LoginCompleted += Client_LoginCompleted;
				globalvar.Client.LoginAsync(creds);

				globalvar.Client1.LoginAsync(creds);
			}
		}

		/// <summary>
		/// First link of the chain: a successful login requests the user's companies and terminals.
		/// A dialog appears only on error or failed status.
		/// </summary>
		void Client_LoginCompleted(object sender, LoginCompletedEventArgs e)
		{
			
			globalvar.Client.LoginCompleted -= Client_LoginCompleted;
			string title = null, message = null;
			bool showDialog = false;
			if (e.Error != null)
			{
				title = "Uyarı";
				showDialog = true;
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Status.Success)
			{
				globalvar.Client.GetCompaniesTerminalsCompleted += Client_GetCompaniesTerminalsCompleted;
				globalvar.Client.GetCompaniesTerminalsAsync();
			}
			else if (e.Error == null && !e.Result.Status.Success)
			{
				title = "Uyarı";
				showDialog = true;
				message = e.Result.Status.Message;
			}
			
			if (showDialog)
			{
				var dialog = new AlertDialog.Builder(this);
				dialog.SetTitle(title);
				dialog.SetMessage(message);
				RunOnUiThread(() =>
				{
					dialog.Create().Show();
				});
			}
		}

		/// <summary>
		/// Second link: it rebuilds the terminal list and then asks for the last key.
		/// </summary>
		void Client_GetCompaniesTerminalsCompleted(object sender, GetCompaniesTerminalsCompletedEventArgs e)
		{
			globalvar.Client.GetCompaniesTerminalsCompleted -= Client_GetCompaniesTerminalsCompleted;

			string title = null, message = null;
			bool showDialog = false;
			if (e.Error != null)
			{
				title = "Uyarı";
				showDialog = true;
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Status.Success)
			{
				// Terminals is replaced by a new collection. Views holding the old one keep it
				// until the refresh in Client_GetLastPkCompleted.
				globalvar.UserCompaniesTerminals = new ObservableCollection<MiteTo.Models.Company>(e.Result.Result);
				var tlist = new List<MiteTo.Models.Terminal>();
				// Local settings carry over by TerminalId. For example, a terminal that had
				// MovementSound on keeps it on in the new list, while a terminal not held before
				// keeps the values the server sent.
				foreach (var item in globalvar.UserCompaniesTerminals)
				{
					foreach (var term in item.TerminalList)
					{
						var t = globalvar.Terminals.FirstOrDefault(x => x.TerminalId == term.TerminalId);
						if (t != null)
						{
							term.KeepCenter = t.KeepCenter;
							term.MovementSound = t.MovementSound;
						}
						tlist.Add(term);
					}
				}
				// The flattened list of all companies' terminals is sorted by LongName.
				globalvar.Terminals = new ObservableCollection<MiteTo.Models.Terminal>(tlist.OrderBy(x => x.LongName));
				globalvar.Client.GetLastPkCompleted += Client_GetLastPkCompleted;
				globalvar.Client.GetLastPkAsync();
				
			}
			else if (e.Error == null && !e.Result.Status.Success)
			{
				title = "Uyarı";
				showDialog = true;
				message = e.Result.Status.Message;
			}

			if (showDialog)
			{
				var dialog = new AlertDialog.Builder(this);
				dialog.SetTitle(title);
				dialog.SetMessage(message);
				RunOnUiThread(() =>
				{
					dialog.Create().Show();
				});
			}
		}



		/// <summary>
		/// Third link: it stores the starting key for polling and attaches again the handlers
		/// StopApp removed.
		/// </summary>
		void Client_GetLastPkCompleted(object sender, GetLastPkCompletedEventArgs e)
		{
			globalvar.Client.GetLastPkCompleted -= Client_GetLastPkCompleted;

			string title = null, message = null;
			bool showDialog = false;
			if (e.Error != null)
			{
				title = "Uyarı";
				showDialog = true;
				message = e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message;
			}
			else if (e.Error == null && e.Result.Status.Success)
			{
				globalvar.LastPk = e.Result.Result;
				globalvar.Client.GetLastPositionsCompleted += Client_GetLastPositionsCompleted;
				globalvar.Client1.GetUpdateLocationStatusCompleted += Client_GetUpdateLocationStatusCompleted;
				globalvar.Client1.GetTerminalDetailCompleted += Client_GetTerminalDetailCompleted;
				globalvar.Client1.SendChainLocationCompleted += Client_SendChainLocationCompleted;
				globalvar.Client1.SendLocationInformationCompleted += Client_SendLocationInformationCompleted;
				globalvar.Client1.StartVehicleCompleted += Client_StartVehicleCompleted;
				globalvar.Client1.StopVehicleCompleted += Client_StopVehicleCompleted;
				globalvar.Client1.GetUpdateLocationStatusAsync();
				// The right list, the vehicle list and the map markers are rebuilt from the new
				// Terminals on the UI thread.
				RunOnUiThread(() =>
				{
					FilterTerminals();
					vehicleListFragment.FilterTerminals();
					mapFragment.LoadTerminals();

				}); 

			}
			else if (e.Error == null && !e.Result.Status.Success)
			{
				title = "Uyarı";
				showDialog = true;
				message = e.Result.Status.Message;
			}

			if (showDialog)
			{
				var dialog = new AlertDialog.Builder(this);
				dialog.SetTitle(title);
				dialog.SetMessage(message);
				RunOnUiThread(() =>
				{
					dialog.Create().Show();
				});
			}
		}

		/// <summary>
		/// Sends one position request, scoped by the user's ViewAuthority: Admin sends no filter,
		/// Customer and Chain send their company Pks, and any other role sends its TerminalIds.
		/// Both lists are joined with ToCommaSeperated. With no Client it sends nothing, which
		/// stops the loop.
		/// </summary>
		public void StartTerminalMonitoring()
		{
			if (globalvar.Client == null)
				return;
			if (globalvar.CurrentUser.ViewAuthority == myUserAuthority.Admin)
			{
				globalvar.Client.GetLastPositionsAsync(globalvar.LastPk, null, null);
			}
			else if (globalvar.CurrentUser.ViewAuthority == myUserAuthority.Customer || globalvar.CurrentUser.ViewAuthority == myUserAuthority.Chain)
			{
				globalvar.Client.GetLastPositionsAsync(globalvar.LastPk, globalvar.UserCompaniesTerminals.Select(x => x.Pk).ToList().ToCommaSeperated(), null);
			}
			else
			{
				globalvar.Client.GetLastPositionsAsync(globalvar.LastPk, null, globalvar.Terminals.Select(x => x.TerminalId).ToList().ToCommaSeperated());
			}
		}

		/// <summary>
		/// Drives the polling loop. Every branch calls StartTerminalMonitoring again, so each
		/// reply triggers the next request.
		/// </summary>
		void Client_GetLastPositionsCompleted(object sender, GetLastPositionsCompletedEventArgs e)
		{
			if (e.Error == null && e.Result.Status.Success)
			{
				// An empty batch leaves LastPk unchanged and just asks again.
				if (e.Result.Result.Count() > 0)
				{
					try
					{
						foreach (var lp in e.Result.Result)
						{
							// Set per record and only by the online and offline cases.
							bool IsOnOff = false;
							var t = globalvar.Terminals.FirstOrDefault(x => x.TerminalId == lp.Terminal);
							// Skips a record of a terminal the app does not hold, and one older than
							// the position already shown, so a late reply cannot move a vehicle backwards.
							if (t == null || lp.LogDate.Value < t.PositionDate)
								continue;
							if (t != null)
							{
								// RaType 1 and 2 switch online state, 4 moves the vehicle, and any
								// other type only updates the fields after the switch.
								switch (lp.RaType)
								{
									case 1:
										//online
										t.IsOnline = true;
										t.OnlineDate = lp.LogDate;
										// Going online resets the trip distance. The line after the
										// switch then adds each record's Distance to this running total.
										t.Distance = 0;
										// IsOnOff tells UpdateTerminalOnOffImage to redraw the
										// right-hand list, because the online/offline icon
										// changed.
										IsOnOff = true;
										// The reply is handled by
										// Client_GetTerminalDetailCompleted, which fills in the
										// Driver.
										if (globalvar.Client1 != null)
											globalvar.Client1.GetTerminalDetailAsync(t.TerminalId);
										break;
									case 2:
										//offline
										t.IsOnline = false;
										t.OfflineDate = lp.LogDate;
										IsOnOff = true;
										break;
									case 4:
										// Only type 4 writes PositionDate, the value the skip
										// check compares against. The alarm sounds once for each
										// such record while MovementSound is on.
										t.Latitude = lp.Latitude;
										t.Longitude = lp.Longitude;
										t.Address = lp.Address;
										t.PositionDate = lp.LogDate.Value;
										t.Speed = lp.Speed;
										t.Direction = lp.Direction;
										if (t.MovementSound)
											TriggerSoundAndViber();
										break;
									default:
										break;
								}
								t.Battery = lp.Battery;
								// For example, an online record with Distance 0.5 gives 0 + 0.5 =
								// 0.5, and a later position record with 1.2 raises it to 1.7.
								t.Distance += lp.Distance;
								t.GPSKm = lp.GPSKm;
								t.VehicleKm = lp.VehicleKm;
								t.HDOP = lp.HDOP;
								t.Satellite = lp.Satellite;
								t.Temperature = lp.Temperature;
								t.FuelTank = lp.FuelTank;
							}
							// The marker update is called on the event's thread, while the two
							// list updates are posted to the UI thread, one pair per record.
							mapFragment.UpdateMarkerPosition(t);
							RunOnUiThread(() => { UpdateTerminalOnOffImage(t, IsOnOff); });
							RunOnUiThread(() => { vehicleListFragment.UpdateTerminal(t); });
						}
						// LastPk moves to the largest Pk in the batch whatever the record order;
						// for Pks 101, 105, 103 it becomes 105.
						globalvar.LastPk = e.Result.Result.Max(x => x.Pk);
						StartTerminalMonitoring();
					}
					catch (Exception)
					{
						// A batch that fails is passed over, so that polling goes on.
						globalvar.LastPk = e.Result.Result.Max(x => x.Pk);
						StartTerminalMonitoring();
					}

				}
				else
				{
					StartTerminalMonitoring();
					return;
				}
			}
			else
			{
				// On an error or failed status, the same LastPk is requested again at once.
				StartTerminalMonitoring();
			}
		}

		/// <summary>
		/// Sets the Driver on the matching terminal. Errors, failed status, an empty TerminalId and
		/// unknown terminals are ignored without a message.
		/// </summary>
		void Client_GetTerminalDetailCompleted(object sender, GetTerminalDetailCompletedEventArgs e)
		{
			if (e.Error == null && e.Result.Status.Success && !String.IsNullOrEmpty(e.Result.Result.TerminalId))
			{
				var t = globalvar.Terminals.FirstOrDefault(x => x.TerminalId == e.Result.Result.TerminalId);
				if (t != null)
					t.Driver = e.Result.Result.Driver;
			}
		}

		private void txtTerminalSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			FilterTerminals();
		}
		/// <summary>
		/// Keeps terminals whose LongName or ShortName contains the search text, ignoring case. A
		/// new adapter is built on each text change and after each reload.
		/// </summary>
		private void FilterTerminals()
		{
			filterTerminal = new ObservableCollection<Terminal>(globalvar.Terminals.Where(t => t.LongName.Contains(txtTerminalSearch.Text, StringComparison.OrdinalIgnoreCase)
																								|| t.ShortName.Contains(txtTerminalSearch.Text, StringComparison.OrdinalIgnoreCase)));
			rightAdapter = new CustomRightListAdapter(this, filterTerminal);
			drawerRightList.Adapter = rightAdapter;
		}

		/// <summary>
		/// The filter runs again so that filterTerminal and the adapter's list stay the same
		/// object, which click positions rely on. Only a change in online state redraws the rows.
		/// </summary>
		private void UpdateTerminalOnOffImage(Terminal terminal, bool isOnOff)
		{
			if (rightAdapter != null)
			{
				rightAdapter.terminallist = filterTerminal = new ObservableCollection<Terminal>(globalvar.Terminals.Where(t => t.LongName.Contains(txtTerminalSearch.Text, StringComparison.OrdinalIgnoreCase)
																								|| t.ShortName.Contains(txtTerminalSearch.Text, StringComparison.OrdinalIgnoreCase)));
				
				if (isOnOff)
					rightAdapter.NotifyDataSetChanged();
			}
		}

		/// <summary>
		/// The position indexes filterTerminal, the list the adapter shows. The map centers at zoom
		/// 16 and the right drawer closes.
		/// </summary>
		private void drawerRightList_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
			var term = filterTerminal[e.Position];
			mapFragment.CenterTerminal(term, 16);
			drawerlayout.CloseDrawer(mainRightLayout);
		}

		/// <summary>
		/// Centers the map on the terminal and then switches to the map screen. An unknown id does
		/// nothing.
		/// </summary>
		public void VehicleListMapCenter(string TerminalId)
		{
			var term = globalvar.Terminals.FirstOrDefault(x => x.TerminalId == TerminalId);
			if (term != null)
			{
				mapFragment.CenterTerminal(term, 16);
				ListItemClicked(0);
			}
		}

		public void UpdateLabelMarkerVisibility(bool val)
		{
			mapFragment.UpdateLabelMarkerVisibility(val);
		}
		/// <summary>
		/// Maps a drawer position to its fragment. Position 5 shows an exit prompt, and Yes kills
		/// the process. It returns early, so the left drawer stays open behind the prompt.
		/// </summary>
		private void ListItemClicked(int position)
		{
			Android.Support.V4.App.Fragment newfragment = null;
			switch (position)
			{
				case 0:
					newfragment = mapFragment;
					break;
				case 1:
					newfragment = vehicleListFragment;
					break;
				case 2:
					newfragment = settingsFragment;
					break;
				case 3:
					newfragment = reportsFragment;
					break;
				case 4:
					newfragment = aboutFragment;
					break;
				case 5:
					var dialog = new AlertDialog.Builder(this);
					dialog.SetTitle("Uyarı");
					dialog.SetMessage("Uygulamadan çıkış yapmak istediğinize emin misiniz?");
					dialog.SetPositiveButton("Evet", (c, e) =>
					{
						Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
					});
					dialog.SetNegativeButton("Hayır", (c, e) =>
					{
						return;
					});
					dialog.Create().Show();
					return;
			}

			// Choosing the screen already shown only closes the drawer. The right drawer and its
			// toggle item can be used only while the map is shown.
			if (!newfragment.IsVisible)
			{
				var toggleItem = mainMenu.FindItem(Resource.Id.action_toggle_right_panel);

				if (newfragment is MapsFragment)
				{
					if (toggleItem != null)
						toggleItem.SetVisible(true);
					drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, mainRightLayout);
				}
				else
				{
					if (toggleItem != null)
						toggleItem.SetVisible(false);
					drawerlayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, mainRightLayout);
				}
				var transaction = SupportFragmentManager.BeginTransaction();
				transaction.SetCustomAnimations(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
				// The position string is both the fragment tag, which OnCreate looks up, and the
				// back-stack name, which OnBackPressed parses.
				transaction.Replace(Resource.Id.content_frame, newfragment, position.ToString()).AddToBackStack(position.ToString()).Commit();
				currentFragment = newfragment;
				HideKeyboard();
				drawerList.SetItemChecked(position, true);
				SupportActionBar.Title = title = listmenu[position].Title;
			}

			drawerlayout.CloseDrawer(drawerList);
		}

		private void HideKeyboard()
		{
			InputMethodManager imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
			if (this.CurrentFocus != null)
				imm.HideSoftInputFromWindow(this.CurrentFocus.WindowToken, 0);
		}

		/// <summary>
		/// After base pops the back stack, the top entry's name gives the menu position whose title
		/// and row are restored. An empty stack falls back to the map row. The action bar title
		/// changes only while the left drawer is closed.
		/// </summary>
		public override void OnBackPressed()
		{
			base.OnBackPressed();
			if (SupportFragmentManager.BackStackEntryCount > 0)
			{
				// The back-stack entry name is the menu position written by ListItemClicked, so it
				// maps straight to listmenu and the checked drawer row.
				int position = Convert.ToInt32(SupportFragmentManager.GetBackStackEntryAt(SupportFragmentManager.BackStackEntryCount - 1).Name);
				title = listmenu[position].Title;
				if (!drawerlayout.IsDrawerOpen((int)GravityFlags.Left))
					SupportActionBar.Title = title;
				drawerList.SetItemChecked(position, true);
			}
			else
			{
				title = listmenu[0].Title;
				if (!drawerlayout.IsDrawerOpen((int)GravityFlags.Left))
					SupportActionBar.Title = title;
				drawerList.SetItemChecked(0, true);
			}
		}

		/// <summary>
		/// Keeps the menu so ListItemClicked can change the visibility of the right-panel toggle
		/// item.
		/// </summary>
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.mainmenu, menu);
			mainMenu = menu;
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Home closes the right drawer and lets the toggle open or close the left one. The toggle
		/// item closes the left drawer when it opens the right, so only one is open at a time.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					drawerlayout.CloseDrawer(mainRightLayout);
					drawerToggle.OnOptionsItemSelected(item);
					return true;
				case Resource.Id.action_toggle_right_panel:
					if (drawerlayout.IsDrawerOpen(mainRightLayout))
						drawerlayout.CloseDrawer(mainRightLayout);
					else
					{
						drawerlayout.OpenDrawer(mainRightLayout);
						drawerlayout.CloseDrawer(drawerList);
					}
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// Saves the title that matches the drawer's current state, and the checked row; OnCreate
		/// reads both back.
		/// </summary>
		protected override void OnSaveInstanceState(Bundle outState)
		{
			if (drawerlayout.IsDrawerOpen((int)GravityFlags.Left))
				outState.PutString("SelectedTitle", drawerTitle);
			else
				outState.PutString("SelectedTitle", title);
			outState.PutInt("SelectedPosition", drawerList.CheckedItemPosition);

			base.OnSaveInstanceState(outState);
		}

		/// <summary>
		/// SyncState runs again after restore, so the drawer indicator matches the restored drawer
		/// state.
		/// </summary>
		protected override void OnPostCreate(Bundle savedInstanceState)
		{
			base.OnPostCreate(savedInstanceState);
			drawerToggle.SyncState();
		}

		/// <summary>
		/// Since rotation keeps this activity alive, the titles are worked out again from the
		/// checked row and the drawer state.
		/// </summary>
		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);
			drawerToggle.OnConfigurationChanged(newConfig);
			drawerTitle = Title;
			title = listmenu[drawerList.CheckedItemPosition].Title;
			if (drawerlayout.IsDrawerOpen((int)GravityFlags.Left))
				SupportActionBar.Title = drawerTitle;
			else
				SupportActionBar.Title = title;

			drawerToggle.SyncState();
			// A shown SettingsFragment is removed and put back under tag "2", so its view is
			// created again for the new configuration.
			if (currentFragment is SettingsFragment)
			{
				var transaction = SupportFragmentManager.BeginTransaction();
				transaction.Remove(currentFragment);
				transaction.Replace(Resource.Id.content_frame, currentFragment, "2").Commit();
			}
		}


		/// <summary>
		/// Button order must match the indexes in onOtherButtonClick. Users with
		/// VehicleOnOffAuthority get six buttons, including stop and start; others get four. The
		/// first two labels reflect the terminal's current settings. setData stores the TerminalId
		/// for the click handler.
		/// </summary>
		public void showActionSheet(Terminal terminal)
		{
			if (terminal != null)
			{
				if (globalvar.CurrentUser.VehicleOnOffAuthority)
					Calritra.Helpers.ActionSheet.createBuilder(this, SupportFragmentManager)
						.setCancelButtonTitle("Kapat")
						.setOtherButtonTitles(new string[] { (terminal.KeepCenter ? "Ekranda tutma" : "Ekranda tut"),
                                (terminal.MovementSound ? "Hareket alarmını kapat" : "Hareket alarmı"),
                                "Konum Bilgisi Göndersin",
                                "Seri Konum Göndersin",
                                "Aracı Durdur",
                            	"Araç Çalıştırılabilsin"
					  })
						.setInfoTitle(terminal.LongName)
						.setData(terminal.TerminalId)
						.setCancelableOnTouchOutside(true).setListener(this).show();
				else
					Calritra.Helpers.ActionSheet.createBuilder(this, SupportFragmentManager)
					.setCancelButtonTitle("Kapat")
					.setOtherButtonTitles(new string[] { (terminal.KeepCenter ? "Ekranda tutma" : "Ekranda tut"),
                                (terminal.MovementSound ? "Hareket alarmını kapat" : "Hareket alarmı"),
                                "Konum Bilgisi Göndersin",
                                "Seri Konum Göndersin"
					  })
					.setInfoTitle(terminal.LongName)
					.setData(terminal.TerminalId)
					.setCancelableOnTouchOutside(true).setListener(this).show();
			}
		}



		public void onDismiss(Calritra.Helpers.ActionSheet actionSheet, bool isCancel)
		{
		}

		/// <summary>
		/// The terminal is found again by the stored TerminalId, so a list rebuilt while the sheet
		/// was open still resolves. Indexes 0 and 1 flip local settings, 2 and 3 send commands at
		/// once, and 4 and 5 ask for confirmation first.
		/// </summary>
		public void onOtherButtonClick(Calritra.Helpers.ActionSheet actionSheet, int index)
		{
			var terminal = globalvar.Terminals.FirstOrDefault(x => x.TerminalId == (string)actionSheet.mData);

			if (terminal != null)
			{
				switch (index)
				{
					case 0: //keep center
						terminal.KeepCenter = !terminal.KeepCenter;
						break;
					case 1: //movement sound and vibra
					    terminal.MovementSound = !terminal.MovementSound;
						break;
					case 2: //send location info
						if (globalvar.Client1 != null)
						{
							globalvar.Client1.SendLocationInformationAsync(terminal.TerminalId);
						}
						break;
					case 3: //send chain location
						if (globalvar.Client1 != null)
						{
							globalvar.Client1.SendChainLocationAsync(terminal.TerminalId);
						}
						break;
					case 4: //stop vehicle
						var dialog = new AlertDialog.Builder(this);
						dialog.SetTitle("Uyarı");
						dialog.SetMessage(string.Format("{0} aracını durdurmak istediğinize emin misiniz?", terminal.LongName));
						dialog.SetPositiveButton("Evet", (c, e) =>
						{
							if (globalvar.Client1 != null)
								globalvar.Client1.StopVehicleAsync(terminal.TerminalId);
						});
						dialog.SetNegativeButton("Hayır", (c, e) =>
						{
							return;
						});
						dialog.Create().Show();
						break;
					case 5: //start vehicle
						var dialogStart = new AlertDialog.Builder(this);
						dialogStart.SetTitle("Uyarı");
						dialogStart.SetMessage(string.Format("{0} aracını çalıştırmak istediğinize emin misiniz?", terminal.LongName));
						dialogStart.SetPositiveButton("Evet", (c, e) =>
						{
							if (globalvar.Client1 != null)
								globalvar.Client1.StartVehicleAsync(terminal.TerminalId);
						});
						dialogStart.SetNegativeButton("Hayır", (c, e) =>
						{
							return;
						});
						dialogStart.Create().Show();
						break;
				}
			}
		}

	}
}
