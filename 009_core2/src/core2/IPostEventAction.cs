using System;

namespace core2
{
    /// <summary>
    /// Action run after an event of type EventType is dispatched, when CanExecute allows it.
    /// </summary>
    interface IPostEventAction
    {
        Type EventType { get; }

        void SetEvent(Event pEvent);

        bool CanExecute();

        void Execute(Action stopCB, Action continueCB);
    }
}
