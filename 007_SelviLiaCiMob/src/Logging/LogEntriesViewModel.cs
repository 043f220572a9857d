using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SelviLia.Ci.Mob.ViewModels.Base;
using Xamarin.Essentials;

namespace SelviLia.Ci.Mob.Logging
{
    /// <summary>
    /// The last log entries, shown newest first, and their sending by e-mail to support.
    /// </summary>
    public class LogEntriesViewModel : ViewModelBase
    {
        readonly ILogFileService logFileService;
        readonly int numberOfEntries;
        readonly List<string> emailAddresses;

        public ObservableCollection<string> LogEntries { get; } = new ObservableCollection<string>();

        public bool HasMessages => LogEntries.Count > 0;

        public bool IsEmpty => !HasMessages;

        public LogEntriesViewModel(ILogFileService logFileService, int numberOfEntries, List<string> emailAddresses)
        {
            this.logFileService = logFileService;
            this.numberOfEntries = numberOfEntries;
            this.emailAddresses = emailAddresses;
        }

        public void LoadEntries()
        {
            var entries = logFileService.ReadLastEntries(numberOfEntries);
            entries.Reverse();
            LogEntries.Clear();
            entries.ForEach(LogEntries.Add);
            OnPropertyChanged(nameof(HasMessages));
            OnPropertyChanged(nameof(IsEmpty));
        }

        public Task SendLastEntriesByEmailAsync()
        {
            return Email.ComposeAsync(new EmailMessage
            {
                Subject = "Log",
                Body = string.Join("\n", LogEntries),
                To = emailAddresses
            });
        }
    }
}
