/*
 * Lets callers queue work until the Google map is ready. RunWhenReady runs a callback at once when
 * Map is set and queues it otherwise. OnMapReady passes the map to onMapReady, then runs the queue
 * in order and empties it.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

partial class MapReadyCallback : Java.Lang.Object, IOnMapReadyCallback, Android.Runtime.IJavaObject, System.IDisposable
{
	private GoogleMap map;

	private Action<GoogleMap> onMapReady;

	public GoogleMap Map
	{
		get
		{
			return this.map;
		}
		private set
		{
			this.map = value;
		}
	}

	private List<Action> pendingActions = new List<Action>();

	public MapReadyCallback(Action<GoogleMap> onMapReady)
	{
		this.onMapReady = onMapReady;
	}

	public void RunWhenReady(Action callback)
	{
		if (this.Map != null)
		{
			callback();
			return;
		}
		this.pendingActions.Add(callback);
	}

	public void OnMapReady(GoogleMap googleMap)
	{
		Action<GoogleMap> action = this.onMapReady;
		if (action != null)
		{
			// Map is assigned inside this call, so it is set only when onMapReady is not null.
			action(this.Map = googleMap);
		}
		this.RunPendingActions();
	}

	private void RunPendingActions()
	{
		foreach (Action action in this.pendingActions)
		{
			action();
		}
		this.pendingActions.Clear();
	}
}
