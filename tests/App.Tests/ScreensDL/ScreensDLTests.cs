using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using App.Tests.Core2;
using core2;
using Xunit;

namespace App.Tests.ScreensDL
{
    /// <summary>
    /// Screens D–L: the profile hub's picture options and the documents listed by month.
    /// </summary>
    [Collection("Host")]
    public class ScreensDLTests
    {
        public class Screens : Android.Support.V4.App.FragmentActivity
        {
        }

        public ScreensDLTests()
        {
            Core.InstallEnglishFormatter();
            smobile.eventRouter = new SessionState(null);
        }

        [Fact]
        public void DeletingThePictureIsOfferedOnlyWhileOneIsHeld()
        {
            var page = new ProfileMenuPage();

            page.BuildPictureOptions();
            Assert.Equal(2, page.PictureOptions.Count);
            Assert.False(page.HasProfilePicture);

            smobile.eventRouter.rawData = new byte[] { 1 };
            page.BuildPictureOptions();
            Assert.Equal(3, page.PictureOptions.Count);
            Assert.True(page.HasProfilePicture);
        }

        static wsDocument Document(int month, int day, bool read)
        {
            return new wsDocument { pdfId = new ID("doc" + month + day, 301), creationDate = new DateTime(2024, month, day), read = read };
        }

        [Fact]
        public void DocumentsShowByMonthWithTheirUnreadMarkAndTheEmptyStateOnlyWithoutDocuments()
        {
            var page = new DocumentsListModel(new ID[0], new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), new ID("folder", 2), "Statements", 1);
            Assert.Equal("Statements", page.GetTitle());
            var view = (ScreenBase)page.GetVC();
            ActivityThread.Launch(new Application(), typeof(Screens));
            Android.OS.Looper.MainLooper.RunUntilIdle(50);
            var activity = (Screens)ActivityThread.Current;
            activity.SupportFragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, view, "documents").Commit();
            Android.OS.Looper.MainLooper.RunUntilIdle(50);
            View root = view.View;
            var list = root.FindViewById<ExpandableListView>(Resource.Id.documents_list);
            Assert.Equal(ViewStates.Visible, root.FindViewById(Resource.Id.empty_layout).Visibility);
            Assert.Equal(ViewStates.Gone, list.Visibility);

            page.DocumentsByMonth.Add(new DateTime(2024, 3, 1), new List<wsDocument> { Document(3, 3, true), Document(3, 28, false) });
            page.DocumentsByMonth.Add(new DateTime(2024, 4, 1), new List<wsDocument> { Document(4, 2, true) });
            ((IReloadable)view).ReloadData(AccountOrigin.Manual);

            Assert.Equal(ViewStates.Gone, root.FindViewById(Resource.Id.empty_layout).Visibility);
            Assert.Equal(ViewStates.Visible, list.Visibility);
            Assert.Equal(2, list.ExpandableListAdapter.GroupCount);
            Assert.Equal(2, list.ExpandableListAdapter.GetChildrenCount(0));
            View unreadRow = ((BaseExpandableListAdapter)list.ExpandableListAdapter).GetChildView(0, 1, false, null, list);
            Assert.Equal(ViewStates.Visible, unreadRow.FindViewById(Resource.Id.unread_marker).Visibility);
            activity.Finish();
        }

        [Fact]
        public void DateInputsAreExactDayMonthYearOrAnOffsetFromTheSessionClock()
        {
            Assert.Equal(new DateTime(2024, 2, 29), DateTimeExtensions.ParseDateInput("29/02/2024", false));
            Assert.Throws<FormatException>(() => DateTimeExtensions.ParseDateInput("2024-02-29", false));
            Assert.Equal(SessionState.SessionClock.AddMonths(-3).Date, DateTimeExtensions.ParseDateInput("-3", true).Date);
        }
    }
}
