/*
 * Flattens a collection of companies into one list in which each company's header row is followed
 * by one row for each of its terminals, and draws the two kinds of row with separate layouts.
 * GenerateDataSet copies terminal data into plain Item records, turning missing numeric readings
 * into zero, and GetView fills the row widgets from those records. The adapter reports two view
 * types, so Android recycles a header row only into a header row and a terminal row only into a
 * terminal row. Tapping a terminal row's map-center image passes that terminal's id to the hosting
 * MainActivity.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MiteTo.Models;
using Calritra.Helpers;
using System;
using Android.OS;
using Android.Runtime;
using System.Collections.ObjectModel;
using System.Linq;
using Calritra.Extensions;
using Calritra.ActivityClass;

namespace Calritra.BaseAdapters
{
    /// <summary>
    /// Besides acting as an ArrayAdapter, the class is the click listener for every map-center
    /// image it binds.
    /// </summary>
    public class VehicleListAdapter : ArrayAdapter<Item>, PinnedSectionListAdapter, View.IOnClickListener
    {
        private Activity context;
        public ObservableCollection<Company> userCompanies;
        public VehicleListAdapter(Activity context, int textViewResourceId,
                ObservableCollection<Company> _userCompanies)
            : base(context, textViewResourceId) {
            this.context = context;
            userCompanies = _userCompanies;
            // The constructor fills the rows at once, so a new instance is ready to attach to a
            // list view.
            GenerateDataSet(userCompanies, true);

        }

        public void GenerateDataSet(ObservableCollection<Company>_userCompanies, Boolean clear)
        {

            // With clear set to false, the new rows are appended after the existing ones while
            // positions restart at zero, so a full rebuild passes true.
            if (clear)
                this.Clear();

            prepareSections(userCompanies.Count);

            // Example: company A with two terminals and company B with one give rows A(section 0,
            // list 0), A1(0,1), A2(0,2), B(1,3), B1(1,4). listPosition counts every row;
            // sectionPosition counts only headers.
            int sectionPosition = 0, listPosition = 0;

            foreach (var item in _userCompanies)
            {
                var section = new Item()
                {
                    Type = Item.SECTION,
                    Name = item.CompanyName,
                    Count = item.TerminalList.Count().ToString(),
                    sectionPosition = sectionPosition,
                    listPosition = listPosition++
                };
              
                onSectionAdded(section, sectionPosition);
                this.Add(section);

                foreach (var terminal in item.TerminalList)
                {
                    var terminalObj = new Item()
                    {
                        Type = Item.ITEM,
                        Name = terminal.LongName,
                        Address = terminal.Address,
                        IsOnline = terminal.IsOnline,
                        LongName = terminal.LongName,
                        ShortName = terminal.ShortName,
                        Speed = terminal.Speed ?? 0,
                        Direction = terminal.Direction ?? 0,
                        Battery = terminal.Battery ?? 0,
                        PositionDate = terminal.PositionDate,
                        OnlineDate = terminal.OnlineDate,
                        Satellite = terminal.Satellite ?? 0,
                        Hdop = terminal.HDOP ?? 0,
                        OfflineDate = terminal.OfflineDate,
                        Temperature = terminal.Temperature ?? 0,
                        Longitude = terminal.Longitude ?? 0,
                        Latitude = terminal.Latitude ?? 0,
                        FuelTank = terminal.FuelTank ?? 0,
                        Driver = terminal.Driver,
                        PersonnelName = terminal.Personnel,
                        PersonnelPhone = terminal.PersonnelPhone,
                        Distance = terminal.Distance ?? 0,
                        GpsKm = terminal.GPSKm ?? 0,
                        TerminalId = terminal.TerminalId,
                        sectionPosition = sectionPosition,
                        listPosition = listPosition++
                    };
                    this.Add(terminalObj);

                }
                sectionPosition++;
            }

        }

        protected void prepareSections(int sectionsNumber)
        {
        }

        protected void onSectionAdded(Item section, int sectionPosition)
        {
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            var item = GetItem(position);
            // The layout is chosen from the item type only when inflating. A non-null convertView
            // already has the matching layout because GetItemViewType keeps the two kinds apart.
            if (view == null)
            {
                if (item.Type == Item.SECTION)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.SectionItemLayout, parent, false);
                }
                else
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.TerminalListItemLayout, parent, false);
                }
               
            }

            if (item.Type == Item.SECTION)
            {
                var txtSectionName = view.FindViewById<TextView>(Resource.Id.txtSectionName);
                txtSectionName.Text = string.Format("{0} ({1})", item.Name , item.Count);
            }
            else
            {
                var imgTerminalIcon = view.FindViewById<ImageView>(Resource.Id.imgTerminalIcon);
                var txtLongName = view.FindViewById<TextView>(Resource.Id.txtLongName);
                var txtAddress = view.FindViewById<TextView>(Resource.Id.txtAddress);
                var txtSpeed = view.FindViewById<TextView>(Resource.Id.txtSpeed);
                var txtBattery = view.FindViewById<TextView>(Resource.Id.txtBattery);
                var txtPositionDate = view.FindViewById<TextView>(Resource.Id.txtPositionDate);
                var txtOfflineTime = view.FindViewById<TextView>(Resource.Id.txtOfflineTime);
                var txtOnlineDate = view.FindViewById<TextView>(Resource.Id.txtOnlineDate);
                var txtSatelliteInfo = view.FindViewById<TextView>(Resource.Id.txtSatelliteInfo);
                var txtOfflineDate = view.FindViewById<TextView>(Resource.Id.txtOfflineDate);
                var txtTemperature = view.FindViewById<TextView>(Resource.Id.txtTemperature);
                var txtLocation = view.FindViewById<TextView>(Resource.Id.txtLocation);
                var txtFuelTank = view.FindViewById<TextView>(Resource.Id.txtFuelTank);
                var txtDriver = view.FindViewById<TextView>(Resource.Id.txtDriver);
                var txtPersonnel = view.FindViewById<TextView>(Resource.Id.txtPersonnel);
                var txtPersonPhone = view.FindViewById<TextView>(Resource.Id.txtPersonPhone);
                var txtKmInfo = view.FindViewById<TextView>(Resource.Id.txtKmInfo);
                var imgMapCenter = view.FindViewById<ImageView>(Resource.Id.imgMapCenter);

                imgTerminalIcon.SetImageResource(item.IsOnline ? Resource.Drawable.green_icon : Resource.Drawable.red_icon);
                txtLongName.Text = string.Format("{0} - ({1})", item.LongName, item.ShortName);
                txtAddress.Text = item.Address;
                txtSpeed.Text = string.Format("{0} km/s / {1}", item.Speed, item.Direction.ToDirection());
                txtBattery.Text = string.Format("% {0}", item.Battery);
                txtPositionDate.Text = item.PositionDate.ToString("dd.MM.yyyy HH:mm:ss");
                // This is the time since the last position report, measured against the device
                // clock. For example, 1 day 3 h 5 min prints as "01.03.05".
                var diff = DateTime.Now.Subtract(item.PositionDate);
                txtOfflineTime.Text = diff.ToString(@"dd\.hh\:mm");
                // A terminal that has never gone online or offline has no such date: its field
                // stays empty.
                txtOnlineDate.Text = item.OnlineDate.HasValue ? item.OnlineDate.Value.ToString("dd.MM.yyyy HH:mm:ss") : string.Empty;
                txtSatelliteInfo.Text = string.Format("{0} / {1}", item.Satellite , item.Hdop);
                txtOfflineDate.Text = item.OfflineDate.HasValue ? item.OfflineDate.Value.ToString("dd.MM.yyyy HH:mm:ss") : string.Empty;
                txtTemperature.Text = string.Format("{0} °C", item.Temperature);

                txtLocation.Text = string.Format("{0} / {1}", item.Latitude, item.Longitude);
                txtFuelTank.Text = string.Format("% {0}", item.FuelTank);
                txtDriver.Text = item.Driver;
                txtPersonnel.Text = item.PersonnelName;
                txtPersonPhone.Text = item.PersonnelPhone;
                // Distance keeps one decimal and GpsKm none, formatted in the current culture.
                // With a dot separator, 12.34 and 1500.6 print as "12.3 / 1501 km".
                txtKmInfo.Text = string.Format("{0} / {1} km", item.Distance.ToString("F1"), item.GpsKm.ToString("F0"));

                // The tag is rewritten on every bind, so a recycled row's image always carries the
                // id of the terminal it now shows. OnClick reads that id back.
                imgMapCenter.Tag = item.TerminalId;
                imgMapCenter.SetOnClickListener(this);
            }
          

            return view;
        }
        public void OnClick(View v)
        {
            // FindViewById also matches the view it is called on, so this returns the clicked
            // image itself, whose tag holds the terminal id set in GetView.
            string terminalId = v.FindViewById<ImageView>(Resource.Id.imgMapCenter).Tag.ToString();
            // The adapter must have been built with a MainActivity; any other activity makes this
            // cast throw.
            MainActivity main = (MainActivity)context;
            main.VehicleListMapCenter(terminalId);
        }
        /// <summary>
        /// This must equal the number of distinct Type values, and GetItemViewType must return
        /// values in the range 0 to 1, which ITEM and SECTION satisfy.
        /// </summary>
        public override int ViewTypeCount
        {
            get { return 2; }
        }

        public override int GetItemViewType(int position)
        {
            return GetItem(position).Type;
        }
        /// <summary>
        /// Tells the pinned-section list that header rows are the ones to pin while scrolling.
        /// </summary>
        public bool isItemViewTypePinned(int viewType)
        {
            return viewType==Item.SECTION;
        }

    }

    public class Item
    {
        /// <summary>
        /// These constants serve both as row kinds and as Android view-type indexes, so they must
        /// stay 0 and 1.
        /// </summary>
        public static readonly int ITEM = 0;
        public static readonly int SECTION = 1;

        public int Type;
        public string Name;
        public string Count;

        public string Address;
        public bool IsOnline;
        public string LongName;
        public string ShortName;
        public short Speed;
        public short Direction;
        public byte Battery;
        public DateTime PositionDate;
        public DateTime? OnlineDate;
        public byte Satellite;
        public double Hdop;
        public DateTime? OfflineDate;
        public short Temperature;
        public double Latitude;
        public double Longitude;
        public short FuelTank;
        public string Driver;
        public string PersonnelName;
        public string PersonnelPhone;
        public double Distance;
        public double GpsKm;
        public string TerminalId;



        /// <summary>
        /// These hold the index of the company header this row belongs to and the index of the row
        /// in the flattened list.
        /// </summary>
        public int sectionPosition;
        public int listPosition;
    }


}
