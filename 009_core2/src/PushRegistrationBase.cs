/*
 * Base controller for push notifications that keeps the push token, last request time and enabled
 * flag in configStore. It also decides how an incoming push is presented and sends per-key push
 * settings to the service. Subclasses supply the platform parts: requesting a token, showing a
 * popup and reporting whether notifications are enabled. EnablePush may request a token before
 * sending the setting, while DisablePush only sends it. Each setting goes out through
 * wsSetPushConfiguration, and its callback releases the service context and leaves network
 * activity.
 */
using System;

internal abstract class PushRegistrationBase : ControllerBase
	{
		//--------------------------------------------------------------------------
		// constants
		//--------------------------------------------------------------------------
		
		private const String AskedForNotificationsKey = "DidAskForRemoteNotifications";

		/// <summary>
		/// Hash of the messaging id the back end last reported.
		/// </summary>
		public int messaIdInt32;
		
		//--------------------------------------------------------------------------
		// methods
		//--------------------------------------------------------------------------

		public abstract void RequestPushToken();
		
		protected abstract void DisplayPopup(IBannerContent pInfos);
		
		public abstract Boolean AreNotificationsEnabled();

		protected PushRegistrationBase(core2.smobile pScreen) : base(pScreen)
		{
		}
		
		public String PushToken
		{
			get
			{
				return core2.smobile.configStore.RetrieveValue(StringTable.GetString(14397));
			}
			private set
			{
				core2.smobile.configStore.StoreValue(StringTable.GetString(14346), value);
			}
		}

		/// <summary>
		/// Registration has happened once the device holds a push token.
		/// </summary>
		public Boolean didRegisterForRemoteNotifications
		{
			get
			{
				return !String.IsNullOrEmpty(this.PushToken);
			}
		}

		public Double LastRequestTime
		{
			get
			{
				// Defaults to 0 when nothing is stored.
				return core2.smobile.configStore.GetDouble(StringTable.GetString(14359), 0);
			}
			set
			{
				core2.smobile.configStore.SetDouble(StringTable.GetString(14439), value);
			}
		}

		public Boolean IsPushEnabled
		{
			get
			{
				return core2.smobile.configStore.GetFlag(StringTable.GetString(14455));
			}
			protected set
			{

				core2.smobile.configStore.SetFlag(StringTable.GetString(14418), value);
			}
		}
		
		public virtual void RegisterPushToken(String pToken)
		{
			// An override that does not call this leaves the token unstored, and
			// didRegisterForRemoteNotifications depends on it.
			this.PushToken	=	pToken;
		}
		
		public virtual void RegisterPushTokenFailed(String pError)
		{
		}
		
		public void RequestTokenIfNeeded()
		{
			if (this.IsPushEnabled)
			{
				this.RequestPushToken();
			}
		}
		
		/// <summary>
		/// Inactive pushes are dropped. pSkipPopup redirects straight away. The editable popup is
		/// used only for a push that leads somewhere, and then either no session is active or the
		/// push matches the session's convention; every other case gets a plain alert.
		/// </summary>
		public void ShowNotificationPrompt(RedirectablePush pData, Boolean pSkipPopup)
		{
			if (!pData.IsActive)
			{
				return;
			}
			if (pSkipPopup)
			{
				pData.NotifyRedirect();
				return;
			}
			if (!LeadsSomewhere(pData.PushInfo))
			{
				this.DisplayPopup(new AlertNotification { Title = pData.PushId, Description = pData.Title });
				return;
			}
			// The convention check applies only when a session is active; with none, the editable
			// popup is shown directly.
			if (!core2.smobile.eventRouter.IsSessionActive())
			{
				this.DisplayPopup(new EditableAlertNotification(pData, null));
				return;
			}
			if (!core2.smobile.eventRouter.IsConventionMatch(pData.PushInfo))
			{
				this.DisplayPopup(new AlertNotification { Title = pData.PushId, Description = pData.Title });
				return;
			}
			this.DisplayPopup(new EditableAlertNotification(pData, null));
		}
		
		/// <summary>
		/// A DEFAULT push carries no screen of its own to open.
		/// </summary>
		private static Boolean LeadsSomewhere(PushInfo pInfo)
		{
			return pInfo.PushType != core2.PushTypeEnum.DEFAULT;
		}

		public void EnablePush(String pKey)
		{
			// A token may be requested first, and then the setting is sent as enabled.
			this.RequestTokenIfDisabled();
			this.UpdatePushSetting(pKey, true);
		}
		
		public void DisablePush(String pKey)
		{
			this.UpdatePushSetting(pKey, false);
		}
		
		private void RequestTokenIfDisabled()
		{
			// Example: notifications on gives no request; notifications off with IsPushEnabled
			// false requests a token; notifications off with IsPushEnabled true requests nothing
			// here.
			if (this.AreNotificationsEnabled())
			{
				return;
			}
			if (!this.IsPushEnabled)
			{
				this.RequestPushToken();
			}
		}
		
		public void UpdatePushSetting(String pKey, Boolean pFlag)
		{
			if (String.IsNullOrEmpty(pKey))
			{
				// An empty or null key sends nothing, so neither enable nor disable reaches the
				// service.
				return;
			}
			// Each call sends one parameter, whose id is made of the fixed type 14 and the
			// caller's key.
			core2.PushParameter[] lParameters = new core2.PushParameter[] {new core2.PushParameter(){id = new core2.ID(){type = 14m,key = pKey},enabled = pFlag}};
			this.SendPushConfiguration(lParameters);
		}
		
		private void SendPushConfiguration(core2.PushParameter[] pParameters)
		{
			core2.smobile.comcore.wsSetPushConfiguration(this.Context, pParameters, new core2.comcore.comcoreResultHandler<core2.wsSetPushConfigurationIn, core2.wsSetPushConfigurationOut>(this.OnPushConfigurationSet));
		}

		private void OnPushConfigurationSet(core2.smCallResponse pResponse)
		{
			// The service context is released and network activity is left before the response is
			// looked at, so both happen even when pResponse is null.
			core2.smobile.comcore.ReleaseService(this.Context);
			core2.smobile.ApiUrls.LeaveNetworkActivity();
			if(pResponse != null)
				pResponse.isOk();
		}
	}
