/*
 * Shows recent log entries and lets the user send them by email. Each constructor resolves the log
 * file service, builds a view model with an entry count and a recipient list, and makes it the
 * binding context. The entries load each time the page appears, and the send button passes the
 * work to the view model.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SelviLia.Ci.Mob.Logging;
using SelviLia.Ci.Mob.Utilities;
using SelviLia.Ci.Mob.Interfaces;

namespace SelviLia.Ci.Mob.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogEntriesPage : ContentPage
    {
        // Declare viewmodel
        private readonly LogEntriesViewModel viewModel;
        private readonly Page fromPage;

        /// <summary>
        /// The parameterless constructor uses this count and a single fixed recipient.
        /// </summary>
        public const int MESSAGES_NUMBER = 100;
        public const string DMF_EMAIL = "logs@support.example";

        public LogEntriesPage()
        {
            InitializeComponent();

            viewModel = new LogEntriesViewModel(
                DependencyInjectionHelper.Resolve<ILogFileService>(),
                numberOfEntries: MESSAGES_NUMBER,
                emailAddresses: new List<string> { DMF_EMAIL });

            BindingContext = viewModel;
        }

        public LogEntriesPage(Page fromPage, int numberOfEntries, List<string> emailAddresses)
        {
            this.fromPage = fromPage;

            InitializeComponent();

            viewModel = new LogEntriesViewModel(
                DependencyInjectionHelper.Resolve<ILogFileService>(),
                numberOfEntries: numberOfEntries,
                emailAddresses: emailAddresses);

            BindingContext = viewModel;
        }

        protected override void OnAppearing()
        {
            // This runs on every appearance, so returning to the page reloads the list.
            viewModel.LoadEntries();
        }

        /// <summary>
        /// The handler is async void because event handlers must return void.
        /// </summary>
        private async void SendButton_Clicked(System.Object sender, EventArgs e)
        {
            await viewModel.SendLastEntriesByEmailAsync();
        }
    }
}
