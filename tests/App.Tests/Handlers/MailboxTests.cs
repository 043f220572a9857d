using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using App.Tests.Host;
using core2;
using Xunit;
using static App.Tests.Host.RunningApp;

namespace App.Tests.Handlers
{
    /// <summary>
    /// The mailbox writes a new message: the shortcuts and the mail objects lead to the compose,
    /// which attaches gallery picks, lists and removes them, and sends; and the list's own back and
    /// filter.
    /// </summary>
    [Collection("Host")]
    public class MailboxTests
    {
        static readonly MailObjectCategory[] Categories = { new MailObjectCategory { text = "Cards", value = "C" }, new MailObjectCategory { text = "Loans", value = "L" } };

        /// <summary>
        /// The mailbox with its loaded boxes (the inbox's mails given), on a strong session, the bank
        /// answering.
        /// </summary>
        static AuthorizationStartScreen Mailbox(out BankServices services, MailMetaInformation[] inbox, params wsResponse[] answers)
        {
            RunningApp.Start();
            services = BankServices.Answer(answers);
            RunningApp.SignIn();
            var presenter = new AuthorizationStartScreen(new ID("F", 1));
            Call(presenter, "OnMailsAndDocumentCategoriesLoaded", null, new wsMailsAndDocumentCategoriesOut { inbox = new MailsFolder { mails = inbox }, outbox = new MailsFolder() });
            RunningApp.Show(presenter);
            return presenter;
        }

        static string[] Listed() => Tree(Find<ListView>(Resource.Id.mail_compose_attachments)).OfType<TextView>().Where(label => label.Id == Resource.Id.lbl_attachment_name).Select(label => label.Text).ToArray();

        /// <summary>
        /// The compose's actions, under its fields: attach (0) and send (1).
        /// </summary>
        static View Action(int index) => Tree(Find<View>(Resource.Id.mail_compose_subject).Parent as View).Where(view => view.Id == Resource.Id.actionTitle).ElementAt(index);

        [Fact]
        public void TheInboxsRouteAsksForTheFoldersOfAllAccountsAndItsMailboxListsTheInboxOnceTheyCome()
        {
            RunningApp.Start();
            var services = BankServices.Answer();
            RunningApp.SignIn();
            // As OpenCommunicationInbox builds it, with no accounts of its own.
            var presenter = new AuthorizationStartScreen(new ID("F", 1));
            ShowLoading(presenter);
            // Init's call: its start action asks for the folders.
            Call(presenter, "FetchMailsAndDocumentCategories", presenter.ServiceContext, (comcore.comcoreResultHandler<wsMailsAndDocumentCategoriesIn, wsMailsAndDocumentCategoriesOut>)(answer => { }));
            Assert.Null(((wsMailsAndDocumentCategoriesIn)services.Requests.Single()).accounts);

            var mails = new[] { new MailMetaInformation { ID = new ID("M1", 5), typeInformation = new ID("A", 0) } };
            Call(presenter, "OnMailsAndDocumentCategoriesLoaded", null, new wsMailsAndDocumentCategoriesOut { inbox = new MailsFolder { mails = mails }, outbox = new MailsFolder() });

            var inbox = (MessageListView)((MailboxPage)presenter.GetVC()).SelectedPage;
            Assert.Equal(mails, inbox.MailAdapter.FilteredGroups.SelectMany(group => group.Mails));
        }

        [Fact]
        public void BackToTheMailboxFromAnotherScreenListsItsMailsOnceInOnePager()
        {
            string[] subjects = { "Card renewal", "New rates" };
            var mails = subjects.Select((subject, index) => new MailMetaInformation { ID = new ID("M" + index, 5), typeInformation = new ID("A", 0), subject = subject }).ToArray();
            AuthorizationStartScreen presenter = Mailbox(out _, mails);
            Show(new lu.telvevel.snetmobile.MainMenuScreen());

            Assert.Null(User("back"));
            Settle();

            View view = ((MailboxPage)presenter.GetVC()).View;
            Assert.Single(Tree(view), child => child.Id == Resource.Id.swipe_pager);
            Assert.Equal(subjects, Tree(view).OfType<TextView>().Select(text => text.Text).Where(subjects.Contains));
        }

        [Fact]
        public void TheNewMessageViewLeadsThroughTheShortcutsAndTheMailObjectsToTheCompose()
        {
            Mailbox(out BankServices services, null, new wsGetFAQOut { FAQList = new NewsItem[0] }, new wsGetMailObjectOut { mailObjects = Categories });

            Assert.Null(User("click mail_list_new_message"));
            RunningApp.Settle();
            Assert.Null(User("click shortcuts_new_message"));
            RunningApp.Settle();
            Assert.IsType<wsGetMailObjectIn>(services.Requests.Last());
            ListView sheet = (ListView)Tree(Dialog.Showing.Last().Content).Single(view => view.Id == Resource.Id.bottom_sheet_list);
            Assert.Equal(2, sheet.ChildCount);
            sheet.GetChildAt(1).PerformClick();
            RunningApp.Settle();

            Assert.True(Find<View>(Resource.Id.mail_compose_subject).IsShown);
        }

        [Fact]
        public void TheComposeListsAPickedPictureRemovesItAndLeavesOutATextFile()
        {
            AuthorizationStartScreen presenter = Mailbox(out _, null);
            presenter.SelectMailObject(Categories[1]);
            RunningApp.Settle();
            Assert.Null(User("type mail_compose_subject Card lost"));
            Assert.Null(User("type mail_compose_body Please block it"));
            string picture = PickedFile(".png", new byte[] { 1, 2, 3 });
            string name = Path.GetFileNameWithoutExtension(picture);

            Action(0).PerformClick();
            Assert.Null(User("pick " + picture));
            RunningApp.Settle();
            Assert.Equal(new[] { name }, Listed());

            Tree(Find<View>(Resource.Id.mail_compose_attachments)).Single(view => view.Id == Resource.Id.img_delete_attachment).PerformClick();
            Assert.Empty(Listed());
            Assert.Empty(presenter.Attachments.Documents);
            Action(0).PerformClick();
            Assert.Null(User("pick " + picture));
            RunningApp.Settle();
            Assert.Equal(new[] { name }, Listed());

            Action(0).PerformClick();
            Assert.Null(User("pick " + PickedFile(".txt", new byte[] { 4 })));
            RunningApp.Settle();
            Assert.NotEmpty(presenter.Attachments.Error);
            Assert.Contains(Tree(Dialog.Showing.Last().Content).OfType<TextView>(), text => text.Text == presenter.Attachments.Error);
            Assert.Equal(new[] { name }, Listed());
            Assert.Equal(new[] { name }, presenter.Attachments.Documents.Select(document => document.fileName));
        }

        [Fact]
        public void SendCarriesTheTypedMailTheCategoryAndTheAttachmentAndItsAnswerClosesTheCompose()
        {
            AuthorizationStartScreen presenter = Mailbox(out BankServices services, null, new wsSendMailWithAttachOut());
            presenter.SelectMailObject(Categories[1]);
            RunningApp.Settle();
            Assert.Null(User("type mail_compose_subject Card lost"));
            Assert.Null(User("type mail_compose_body Please block it"));
            byte[] file = { 5, 6, 7 };
            string picture = PickedFile(".png", file);
            Action(0).PerformClick();
            Assert.Null(User("pick " + picture));
            RunningApp.Settle();

            Action(1).PerformClick();
            RunningApp.Settle();

            wsSendMailWithAttachIn sent = services.Requests.OfType<wsSendMailWithAttachIn>().Single();
            Assert.Equal("Card lost", sent.subject);
            Assert.Equal("Please block it", sent.body);
            Assert.Same(Categories[1], sent.subjectCategory);
            Assert.Equal(1, sent.numberAttach);
            Assert.Equal(new[] { sent.attachments.Single().fileName }, sent.fileNameAttach);
            Assert.Equal(file, sent.attachments.Single().contents);
            Assert.Null(Find<View>(Resource.Id.mail_compose_subject));
            Assert.Empty(presenter.Attachments.Documents);
        }

        [Fact]
        public void ARefusedSendIsReportedAndTheComposeStaysOpen()
        {
            AuthorizationStartScreen presenter = Mailbox(out _, null, new wsSendMailWithAttachOut { errors = new[] { new wsBusinessError() } });
            presenter.SelectMailObject(Categories[1]);
            RunningApp.Settle();

            Action(1).PerformClick();
            RunningApp.Settle();

            Assert.Contains(Tree(Dialog.Showing.Last().Content).OfType<TextView>(), label => label.Text.Contains("120283"));
            Assert.True(Find<View>(Resource.Id.mail_compose_subject).IsShown);
        }

        [Fact]
        public void TheListsBackClosesItsPanelAndItsFilterKeepsTheSelectedTypes()
        {
            var mails = new[] { new MailMetaInformation { ID = new ID("M1", 5), typeInformation = new ID("A", 0) }, new MailMetaInformation { ID = new ID("M2", 5), typeInformation = new ID("B", 0) } };
            AuthorizationStartScreen presenter = Mailbox(out _, mails);
            var inbox = (MessageListView)((MailboxPage)presenter.GetVC()).SelectedPage;
            presenter.SelectMailObject(Categories[0]);
            RunningApp.Settle();

            Assert.Null(User("click mail_list_back"));
            RunningApp.Settle();
            Assert.Null(Find<View>(Resource.Id.mail_compose_subject));

            // What the filter menu, not in the first commit, leaves selected.
            var filters = (Dictionary<string, List<FilterItem>>)typeof(MessageListView).GetField("filterGroups", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(inbox);
            filters.Add("types", new List<FilterItem> { new FilterItem("A", "A", true, false) });
            Assert.Null(User("click mail_list_filter"));
            Assert.Equal(new[] { "A" }, inbox.MailAdapter.FilteredGroups.Select(group => group.Name));
        }
    }
}
