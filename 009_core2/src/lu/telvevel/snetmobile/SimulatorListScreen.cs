/*
 * Lists simulators in an expandable list grouped by context key. PrepareView inflates the layout
 * and hides the group indicators. ManageView builds the adapter only once the presenter's
 * SimulatorsByContext is loaded, then binds it with a child-click handler. A child tap fetches the
 * simulator from the adapter, and OpenSimulator dispatches on its concrete type. The adapter turns
 * a group position into the position of a key in the dictionary's key order.
 */
using System;
using System.Collections.Generic;
using core2;
using Activity = Android.App.Activity;
using SupportFragment = Android.Support.V4.App.Fragment;
using Bundle = Android.OS.Bundle;
using LayoutInflater = Android.Views.LayoutInflater;
using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;
using Android.Runtime;
using Android.Widget;
using Java.Lang;
using DialogInterface = Android.Content.IDialogInterface;
using Exception = System.Exception;

namespace lu.telvevel.snetmobile
{
    #region SimulatorListScreen
    internal sealed class SimulatorListScreen : SequentialPage<SimulatorsRotatorSection>, ISimulatorScreen, IViewPresenter
    {
        private ExpandableListView simulatorListView;
        private SimulatorListAdapter  simulatorAdapter;
        #region Properties
        internal override bool HasNavigationBar { get { return true; } }
        #endregion
        private void OpenSimulator(ISimulator simulator)
        {
            // Personal and housing loans are opened by the presenter with a new fragment. A
            // SpeedInvestSimulator opens a redirection in direct-access mode with no target, and
            // any other type does nothing.
            if (simulator is PersonalLoan)
                Page.TryOpenPersonalLoan((PersonalLoan)simulator, new PersonalLoanFragment());
            else if (simulator is HousingLoan)
                Page.TryOpenHousingLoan((HousingLoan)simulator, new HousingLoanFragment());
            else if (simulator is SpeedInvestSimulator)
                smobile.Navigator.OpenRoboPublicity(new RedirectionState(InvokationSource.direct_access, RedirectionTarget.none,null));
        }
        private void InitListView()
        {
            simulatorListView = ScreenView.FindViewById<ExpandableListView>(Resource.Id.mainListView);
            // Passing null removes the list's default expand and collapse arrow.
            simulatorListView.SetGroupIndicator(null);
        }
        protected override void ManageData() { }
        protected override void PrepareView(LayoutInflater inflater, ViewGroup container)
        {
            ScreenView = inflater.Inflate(Resource.Layout.simulator_list_screen, container, false);
            InitListView();
        }
        /// <summary>
        /// Once the simulators are loaded, the list shows them by context.
        /// </summary>
        protected override void ManageView()
        {
            // Before the simulators are loaded, the list stays without an adapter.
            if (Page.SimulatorsByContext == null)
                return;
            simulatorAdapter = new SimulatorListAdapter(Activity, Page.SimulatorsByContext);
            BindListView();
        }
        private void BindListView()
        {
            simulatorListView.SetAdapter(simulatorAdapter);
            simulatorListView.ChildClick += this.OnChildClick;
        }
        private void OnChildClick(object sender, ExpandableListView.ChildClickEventArgs args)
        {
            OpenSimulator(simulatorAdapter.GetChild(args.GroupPosition, args.ChildPosition));
            // Marking the click handled keeps the list from running its own child-click handling.
            args.Handled = true;
        }
    }
    #endregion
    sealed class SimulatorListAdapter : ExpandableListAdapterBase
    {
        private Dictionary<string, ISimulator[]> simulators;

        private Dictionary<string, ISimulator[]> Simulators
        {
            get { return simulators; }
            set { simulators = value; }
        }

        public SimulatorListAdapter(Activity activity,Dictionary<string, ISimulator[]> simulatorsByGroup) : base(activity)
        {
            Simulators = simulatorsByGroup;
        }

        public override string GetGroupHeader(int groupPosition)
        {
            // Group positions follow the order in which the dictionary enumerates its keys. The
            // key list is rebuilt on each call, and a position beyond the group count throws.
            return System.Linq.Enumerable.ToList(Simulators.Keys)[groupPosition];
        }
        public override int GetChildrenCount(int groupPosition)
        {
            return Simulators[System.Linq.Enumerable.ToList(Simulators.Keys)[groupPosition]].Length;
        }
        public override int GroupCount
        {
            get { return Simulators.Count; }
        }
        /// <summary>
        /// With groups {"A": [x, y], "B": [z]}, GetChild(1, 0) takes the second key "B" and returns
        /// z.
        /// </summary>
        public ISimulator GetChild(int groupPosition,int childPosition)
        {
            string simType = System.Linq.Enumerable.ToList(Simulators.Keys)[groupPosition];
            return Simulators[simType][childPosition];
        }
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // A recycled row is reused; otherwise a new simulator_row is inflated, and in both
            // cases only its title text is set.
            if (convertView == null)
                convertView = HostActivity.LayoutInflater.Inflate(Resource.Layout.simulator_row, null);
            convertView.FindViewById<TextView>(Resource.Id.simulator_title).Text = GetChild(groupPosition, childPosition).Title;
            return convertView;
        }
        /// <summary>
        /// Returns the same key as GetGroupHeader.
        /// </summary>
        public string GetGroupKey(int groupPosition)
        {
            return System.Linq.Enumerable.ToList(Simulators.Keys)[groupPosition];
        }
    }
}
