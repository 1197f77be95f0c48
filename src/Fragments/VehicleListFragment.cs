/*
 * Shows the user's companies and terminals in a sectioned list and narrows it as the user types in
 * a search box. Each rebuild walks the company-to-terminal assignments held in the global instance
 * and resolves every terminal id against the global terminal list, so rows show current terminal
 * objects and unmatched ids are dropped. The adapter survives view recreation. FilterTerminals
 * replaces the adapter with a new one, while UpdateTerminal refills the existing one in place.
 * Both do nothing until OnCreateView has created the adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Calritra.Global;
using Calritra.BaseAdapters;
using System.Collections.ObjectModel;
using MiteTo.Models;
using Calritra.Helpers;
using Calritra.Extensions;

namespace Calritra.Fragments
{
    public class VehicleListFragment : Android.Support.V4.App.Fragment
    {
        private ListView pinnedSectionListView;
        private GlobalClass globalVar;
        private VehicleListAdapter vehicleListAdapter;
        /// <summary>
        /// The same collection instance is handed to every adapter and is cleared and refilled on
        /// each rebuild.
        /// </summary>
        ObservableCollection<Company>userCompanies;
        EditText txtTerminalSearch;
        /// <summary>
        /// Holds the last search text acted on; the text-changed handler compares against it so
        /// unchanged text triggers no rebuild.
        /// </summary>
        string filterText = string.Empty;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.VehicleListLayout, container, false);

            globalVar = GlobalClass.Instance;

            pinnedSectionListView = view.FindViewById<ListView>(Resource.Id.pinnedListView);
            txtTerminalSearch = view.FindViewById<EditText>(Resource.Id.txtTerminalSearch);

            // A handler is attached to the new EditText each time the view is created.
            txtTerminalSearch.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(txtTerminalSearch_TextChanged);

            // On a recreated view, the existing adapter and its current filtered rows are
            // reattached instead of rebuilt.
            if (vehicleListAdapter == null)
            {
                userCompanies = new ObservableCollection<Company>();

                foreach (var company in globalVar.UserCompaniesTerminals)
                {
                    var tempCompany = new Company();
                    tempCompany.CompanyName = company.CompanyName;
                    tempCompany.Pk = company.Pk;

                    var terminalList = new List<Terminal>();

                    foreach (var item in company.TerminalList)
                    {

                        // Only the first terminal with a matching id is used. Here, companies with
                        // no resolved terminals are still kept, unlike in the filtered rebuilds.
                        var element = globalVar.Terminals.FirstOrDefault(x => x.TerminalId == item.TerminalId);
                        if (element != null)
                        {
                            terminalList.Add(element);
                        }   
                    }
                    tempCompany.TerminalList = terminalList.ToArray();
                    userCompanies.Add(tempCompany);
                }
              
                vehicleListAdapter = new VehicleListAdapter(Activity, Android.Resource.Id.Text1, userCompanies);

            }
            pinnedSectionListView.Adapter = vehicleListAdapter;

            return view;
        }

        void txtTerminalSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (filterText != txtTerminalSearch.Text)
            {
                filterText = txtTerminalSearch.Text;
                FilterTerminals();
            }
          
        }
        public void FilterTerminals()
        {
            if (vehicleListAdapter != null)
            {
                if (userCompanies.Count > 0) { userCompanies.Clear(); }

                foreach (var company in globalVar.UserCompaniesTerminals)
                {
                    var tempCompany = new Company();
                    tempCompany.CompanyName = company.CompanyName;
                    tempCompany.Pk = company.Pk;

                    var terminalList = new List<Terminal>();

                    foreach (var item in company.TerminalList)
                    {

                        // Matches the search text case-insensitively against the long or short
                        // name. With an empty box every terminal matches, since an empty string is
                        // found at index 0. Both names must be non-null.
                        var element = globalVar.Terminals.FirstOrDefault(x => x.TerminalId == item.TerminalId && (x.LongName.Contains(txtTerminalSearch.Text, StringComparison.InvariantCultureIgnoreCase) || x.ShortName.Contains(txtTerminalSearch.Text, StringComparison.InvariantCultureIgnoreCase)));
                        if (element != null)
                        {
                          
                            terminalList.Add(element);
                        }
                    }
                    tempCompany.TerminalList = terminalList.ToArray();

                    // Companies left with no matching terminal are dropped, so even an empty
                    // search hides companies that have no terminals.
                    if (tempCompany.TerminalList.Count() > 0)
                    {
                        userCompanies.Add(tempCompany);
                    }
                }
                // A new adapter is built from the refilled collection and regenerates every row.
                vehicleListAdapter = new VehicleListAdapter(Activity, Android.Resource.Id.Text1, userCompanies);
                pinnedSectionListView.Adapter = vehicleListAdapter;
            }

        }
        public void UpdateTerminal(Terminal _terminal)
        {
            if (vehicleListAdapter != null)
            {
                if (userCompanies.Count > 0) { userCompanies.Clear(); }

                foreach (var company in globalVar.UserCompaniesTerminals)
                {
                    var tempCompany = new Company();
                    tempCompany.CompanyName = company.CompanyName;
                    tempCompany.Pk = company.Pk;

                    var terminalList = new List<Terminal>();

                    foreach (var item in company.TerminalList)
                    {

                        // Uses the same filter as FilterTerminals, so the search stays in effect
                        // after an update.
                        var element = globalVar.Terminals.FirstOrDefault(x => x.TerminalId == item.TerminalId && (x.LongName.Contains(txtTerminalSearch.Text, StringComparison.InvariantCultureIgnoreCase) || x.ShortName.Contains(txtTerminalSearch.Text, StringComparison.InvariantCultureIgnoreCase)));
                        if (element != null)
                        {

                            terminalList.Add(element);
                        }
                    }
                    tempCompany.TerminalList = terminalList.ToArray();

                    if (tempCompany.TerminalList.Count() > 0)
                    {
                        userCompanies.Add(tempCompany);
                    }
                }

                // Refilling the existing adapter and notifying it refreshes the rows without
                // replacing the adapter on the list view.
                vehicleListAdapter.userCompanies = userCompanies;
                vehicleListAdapter.GenerateDataSet(userCompanies, true);
                vehicleListAdapter.NotifyDataSetChanged();
            }
        }
    }
}
