/*
 * Records user navigation and action events as AppEvent objects in an in-memory buffer. It
 * persists that buffer to a JSON file in the config store and hands out the stored plus buffered
 * events for sending. Each public Log method reaches the private string AddEvent, which stamps
 * category, optional target and extra properties; the navigation overloads also add their source
 * as a context property. SaveEvents writes the buffer and resets _eventFileCleared, so the next
 * TakePendingEvents reads and deletes the file before returning everything and emptying the
 * buffer. The static payment and standing-order helpers derive security properties and log through
 * smobile.NavigationDispatcher, while PublishEvent posts one event to the service at once without
 * buffering.
 */
using core2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using AppEvent = core2.publicapi.AppEvent;

/// <summary>
/// This File will contain everything which is related to Events resulting from user interaction
/// </summary>

internal partial class AppEventTracker : ControllerBase
{
    /// <summary>
    /// Written as the "category" property of every buffered event: navigation events use this
    /// value, action events the next one.
    /// </summary>
    public const string NavigationCategory = "navigation";
    public const string ActionCategory = "action";

    /// <summary>
    /// The check in AddEvent counts only the in-memory buffer, so the file contents added back in
    /// TakePendingEvents can take the returned array beyond 500.
    /// </summary>
    public const int MaxStoredEvents = 500;

    /// <summary>
    /// Config-store file name under which SaveEvents writes the buffer as a JSON array and
    /// LoadCurrentEvents later reads and deletes it.
    /// </summary>
    public const string MOBILE_PERSISENT_FILE_EVENTS = "app_events.json";

    /// <summary>
    /// LoadCurrentEvents and SaveEvents replace this list rather than clearing it in place, which
    /// lets TakePendingEvents keep the old reference and its events while the file is loaded.
    /// </summary>
    List<AppEvent> _deserializedEvents = new List<AppEvent>();

    /// <summary>
    /// False until the persisted event file has been read once since the last save. While it is
    /// false, the next TakePendingEvents reloads from the file and appends whatever was in the
    /// buffer after the loaded events.
    /// </summary>
    bool _eventFileCleared;

    public AppEventTracker(smobile app) : base(app)
    {
    }

    /// <summary>
    /// Uses the authentication source's enum name as the context property and source_id as the
    /// target.
    /// </summary>
    public void LogNavigationByAuth(NavigationEvent navigationEvent, AuthenticationSource source, string source_id)
    {
        AddEvent(navigationEvent, source.ToString(), source_id, Array.Empty<Tuple<EventProperty, string>>());
    }

    /// <summary>
    /// A null sourceId leaves out the target property, so the event carries only category and
    /// context.
    /// </summary>
    public void LogNavigationBySource(NavigationEvent navigationEvent, InvokationSource source, string sourceId = null)
    {
        AddEvent(navigationEvent, source.ToString(), sourceId, Array.Empty<Tuple<EventProperty, string>>());
    }

    /// <summary>
    /// Carries no target; the caller's properties come first and context is appended after them, so
    /// (executionDate, x) yields category, executionDate, context.
    /// </summary>
    public void LogNavigationWithProperties(NavigationEvent navigationEvent, InvokationSource source, params Tuple<EventProperty, string>[] list)
    {
        AddEvent(navigationEvent, source.ToString(), null, list);
    }


    /// <summary>
    /// The only navigation logger without a context property, and the only one that ignores
    /// NavigationEvent.none.
    /// </summary>
    public void LogNavigationSimple(NavigationEvent navigationEvent, string target_id = null)
    {
        if (navigationEvent == NavigationEvent.none)
        {
            return;
        }
        AddEvent(navigationEvent.ToString(), NavigationCategory, target_id, Array.Empty<Tuple<EventProperty, string>>());
    }

    public void LogAction(ActionEvent actionEvent, string target_id = null)
    {
        // Passes a null property array, which ToProperties turns into no extra properties, leaving
        // just category and an optional target.
        LogActionWithProperties(actionEvent, target_id, null);
    }

    public void LogActionWithProperties(ActionEvent actionEvent, string target_id, params Tuple<EventProperty, string>[] list)
    {
        AddEvent(actionEvent.ToString(), ActionCategory, target_id, list);
    }

    /// <summary>
    /// Returns all events not yet taken, with those in the persisted file first and those buffered
    /// since the last save after them, and empties the buffer. Example: three events on file and
    /// two buffered give a five-element array with the file's three at the front. The file is read
    /// only on the first call after a save; later calls before the next save return only what was
    /// buffered in between.
    /// </summary>
    public AppEvent[] TakePendingEvents()
    {
        /// Return events only if not demo
        if (smobile.isDemo)
        {
            return null;
        }

        /// Deserialize data first
        if (_eventFileCleared == false)
        {
            // LoadCurrentEvents replaces the buffer with the file contents, so anything added
            // since the last save is kept aside and appended afterwards.
            List<AppEvent> pendingEvents = _deserializedEvents;
            LoadCurrentEvents();
            _deserializedEvents.AddRange(pendingEvents);
        }

        // Copied to an array before Clear, so the caller's result is not emptied along with the
        // buffer.
        AppEvent[] arr = _deserializedEvents.ToArray();

        _deserializedEvents.Clear();

        return arr;
    }

    /// <summary>
    /// Replaces the buffer with the file's events and marks the file as read. Returns true when
    /// there is no file or it is empty; after a successful parse it returns the result of deleting
    /// the file. On a parse failure the buffer is left empty and false is returned; because
    /// &amp;&amp; stops at the false value, DeleteFile is not called and the file stays.
    /// </summary>
    private bool LoadCurrentEvents()
    {
        _eventFileCleared = true;

        _deserializedEvents = new List<AppEvent>();
        bool deserializationSuccess = false;
        if (smobile.configStore.FileExists(MOBILE_PERSISENT_FILE_EVENTS))
        {
            string fileContent = smobile.configStore.GetFileContents(MOBILE_PERSISENT_FILE_EVENTS);

            // An empty file is left in place and counts as success without being parsed.
            if (fileContent == null || fileContent.Equals(String.Empty))
            {
                return true;
            }

            try
            {
                _deserializedEvents = JsonConvert.DeserializeObject<List<AppEvent>>(fileContent);

                // JSON content of null parses to null without an exception, so this throw sends it
                // into the catch like any malformed content.
                if (_deserializedEvents == null)
                {
                    throw new Exception("deserialization of app events not possible for some reason");
                }
                deserializationSuccess = true;
            }
            catch (Exception)
            {
                _deserializedEvents = new List<AppEvent>();
            }
            finally
            {
                deserializationSuccess = deserializationSuccess && smobile.configStore.DeleteFile(MOBILE_PERSISENT_FILE_EVENTS);
            }
        }
        else
        {
            /// also true means continue
            deserializationSuccess = true;
        }

        return deserializationSuccess;
    }

    /// <summary>
    /// Writes the current buffer and returns whether the store accepted it. The finally block
    /// empties the buffer and sets _eventFileCleared back to false whether or not the write worked,
    /// so the next TakePendingEvents reloads the file; events from a failed write are not kept in
    /// memory.
    /// </summary>
    public bool SaveEvents()
    {
        // In demo mode nothing is written, and the buffer and flag are left as they are.
        if(smobile.isDemo)
        {
            return true;
        }

        bool retVal = false;
        try
        {
            string content = JsonConvert.SerializeObject(_deserializedEvents);
            retVal = smobile.configStore.WriteFileContents(MOBILE_PERSISENT_FILE_EVENTS, content);
        }
        catch (Exception)
        {
            retVal = false;
        }
        finally
        {
            /// Once recorded to disk clears all other event data
            _deserializedEvents = new List<AppEvent>();
            _eventFileCleared = false;
        }

        return retVal;
    }

    /// <summary>
    /// Logs one add-payment action with properties for execution day, amount band and security
    /// details; a null payment logs nothing.
    /// </summary>
    internal static void LogPaymentEvents(PaymentData paymentData, bool isRecurring)
    {
        if (null == paymentData)
        {
            return;
        }

        List<Tuple<EventProperty, string>> propertyList = new List<Tuple<EventProperty, string>>();
        // Compares calendar dates only: an execution date equal to SessionState.SessionDate counts
        // as today, one equal to SessionState.NextDay as tomorrow, and anything else as other.
        string executionDateProperty = paymentData.executionDate.Date == SessionState.SessionDate
                                     ? SnetMobileSystemKeyword.ExecutionDateToday
                                     : paymentData.executionDate.Date == SessionState.NextDay
                                         ? SnetMobileSystemKeyword.ExecutionDateTomorrow : SnetMobileSystemKeyword.ExecutionDateOther;
        propertyList.Add(new Tuple<EventProperty, string>(EventProperty.executionDate, executionDateProperty));

        // The band edge is inclusive: an amount of 30 falls in the lower band and 30.01 in the
        // higher one.
        string amount_in_pin_scope = paymentData.amount <= 30 ? SnetMobileSystemKeyword.AmountInPinScopeLower : SnetMobileSystemKeyword.AmountInPinScopeHigher;
        propertyList.Add(new Tuple<EventProperty, string>(EventProperty.amountInPinScope, amount_in_pin_scope));

        propertyList.AddRange(BuildSecurityInformationForEvent(paymentData.account, paymentData.beneficiary));

        // Logged through smobile.NavigationDispatcher because this static method has no instance
        // buffer of its own.
        smobile.NavigationDispatcher.LogActionWithProperties(isRecurring ? ActionEvent.addRecurringPayment : ActionEvent.addNonrecurringPayment, null, propertyList.ToArray());
    }

    /// <summary>
    /// Maps a standing-order action to one logged event. Delete is logged without properties and
    /// returns early; check, insert and update are logged with the security properties; any other
    /// action value logs nothing.
    /// </summary>
    internal static void LogStandingOrderEvents(Orpe orpe, OrpeActionEnum orpeAction)
    {
        if(null == orpe)
        {
            return;
        }

        switch (orpeAction)
        {
            case OrpeActionEnum.ORPE_DELETE:
                smobile.NavigationDispatcher.LogAction(ActionEvent.deleteStandingOrder, null);
                return;
        }

        List<Tuple<EventProperty, string>> securityEventProperties = BuildSecurityInformationForEvent(orpe.orderingCustomerAccount, orpe.beneficiary);
        {
            if (orpeAction == OrpeActionEnum.ORPE_CHECK)
            {
                smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.checkStandingOrder, null, securityEventProperties.ToArray());
            }
            if (orpeAction == OrpeActionEnum.ORPE_INSERT)
            {
                smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.addStandingOrder, null, securityEventProperties.ToArray());
            }
        }

        if (orpeAction == OrpeActionEnum.ORPE_UPDATE)
        {
            smobile.NavigationDispatcher.LogActionWithProperties(ActionEvent.updateStandingOrder, null, securityEventProperties.ToArray());
        }
    }

    /// <summary>
    /// A null account or beneficiary just omits its properties. Any exception is swallowed, and the
    /// properties gathered up to that point are returned.
    /// </summary>
    static List<Tuple<EventProperty, string>> BuildSecurityInformationForEvent(Account usedAccount, Beneficiary usedBeneficiary)
    {
        List<Tuple<EventProperty, string>> retList = new List<Tuple<EventProperty, string>>();

        try
        {

            if (usedAccount != null)
            {
                retList.Add(new Tuple<EventProperty, string>(EventProperty.debitAccountType, usedAccount.GetTechCategory()));
            }

            if (usedBeneficiary != null)
            {
                // Counts as self when the beneficiary id resolves to an account in
                // smobile.comcore.cache; with a null id the lookup is skipped and both properties
                // below come out as No.
                bool targetIsSelf = usedBeneficiary.id != null && smobile.comcore.cache.GetAccountByID(usedBeneficiary.id) != null;

                retList.Add(new Tuple<EventProperty, string>(EventProperty.targetIsSelf, targetIsSelf ? SnetMobileDataKeyword.YesCaps : SnetMobileDataKeyword.NoCaps));

                // Yes only for a beneficiary with an id that is not a cached account, so at most
                // one of the two properties is Yes.
                bool targetIsBeneficiary = !targetIsSelf && usedBeneficiary.id != null;

                retList.Add(new Tuple<EventProperty, string>(EventProperty.targetIsBeneficiary, targetIsBeneficiary ? SnetMobileDataKeyword.YesCaps : SnetMobileDataKeyword.NoCaps));
            }
        }
        catch(Exception)
        {
        }

        return retList;
    }

    public void PublishEvent(BasePresenter sourcePipeAction, PublicAppEvent appEvent)
    {
        // Unlike the Log methods, this ignores demo mode and MaxStoredEvents and sends one event
        // with no extra properties.
        AddPublicAppEvent(sourcePipeAction, appEvent, null);
    }

    /// <summary>
    /// A navigation carries where it was started from as its context.
    /// </summary>
    void AddEvent(NavigationEvent navigationEvent, string source, string sourceId, Tuple<EventProperty, string>[] list)
    {
        // Context is appended after any caller-supplied properties, so it is always the last
        // property of a navigation event.
        AddEvent(navigationEvent.ToString(), NavigationCategory, sourceId, list.Append(new Tuple<EventProperty, string>(EventProperty.context, source)).ToArray());
    }

    /// <summary>
    /// Buffers the event until it is saved or taken; past MaxStoredEvents new events are dropped.
    /// </summary>
    void AddEvent(string type, string category, string target_id, Tuple<EventProperty, string>[] list)
    {
        if (_deserializedEvents.Count >= MaxStoredEvents)
        {
            return;
        }
        // Property order is fixed: category first, target only when given, then the caller's
        // properties in their given order.
        List<AppEventProperty> properties = new List<AppEventProperty> { new AppEventProperty { name = "category", value = category } };
        if (target_id != null)
        {
            properties.Add(new AppEventProperty { name = "target", value = target_id });
        }
        properties.AddRange(ToProperties(list));
        _deserializedEvents.Add(CreateEvent(type, properties));
    }

    static IEnumerable<AppEventProperty> ToProperties(Tuple<EventProperty, string>[] list)
    {
        // Uses the EventProperty enum name as the property name; a null array yields no
        // properties.
        return list == null ? Enumerable.Empty<AppEventProperty>() : list.Select(property => new AppEventProperty { name = property.Item1.ToString(), value = property.Item2 });
    }

    static AppEvent CreateEvent(string type, IEnumerable<AppEventProperty> properties)
    {
        // Metadata is read when the event is created: local clock time, current language, boarding
        // id and the device uid from the config store.
        return new AppEvent
        {
            Type = type,
            BoardingId = smobile.boardingId,
            EventDate = DateTime.Now,
            Language = smobile.NumberFormatter.GetCurrentLanguage(),
            MobileId = smobile.configStore.GetRequiredUid(),
            Properties = properties
        };
    }

    /// <summary>
    /// A public event is not buffered: it is posted at once on behalf of the screen that raised it.
    /// </summary>
    void AddPublicAppEvent(BasePresenter sourcePipeAction, PublicAppEvent appEvent, Tuple<EventProperty, string>[] list)
    {
        // The type is the PublicAppEvent's enum name, and properties come only from list, which
        // PublishEvent passes as null.
        string json = JsonConvert.SerializeObject(CreateEvent(appEvent.ToString(), ToProperties(list)));
        // The call runs on behalf of the raising presenter; no business-error handler is set and
        // the success handler ignores the result, so no outcome reaches the caller.
        new ServiceCallBuilder<rsPublicRequest, global::core2.publicapi.rsOperationResultOut>(sourcePipeAction)
            .SetStartAction((context, handler) => smobile.comcore.rsPostAppEvent(context, json, handler))
            .SetSuccessHandler(PublicAppEvent_OnResultReceived)
            .SetBusinessErrorsHandler(null)
            .Run();
    }

    void PublicAppEvent_OnResultReceived(rsPublicRequest in_objRequest, global::core2.publicapi.rsOperationResultOut in_objResult)
    {
        ;
    }
}
