/*
 * Pieces for moving between states by vertical position. An Input carries the old and new Y and a
 * duration, and a Zone is an inclusive Y range. A State accepts input whose new Y falls in its
 * zone, and Transitions lists from-to pairs in registration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace lu.telvevel.snetmobile
{
	public class Input
	{
		public int OldY;
		public int Y;
		public int Duration;

		public Input(int oldY, int newY, int duration)
		{
			OldY = oldY;
			Y = newY;
			Duration = duration;
		}
	}

	public class Zone
	{
		public int StartY;
		public int EndY;

		public Zone(float startY, float endY)
		{
			// The casts truncate: Zone(10.7f, 99.9f) covers 10 to 99, so Y 99 is inside and 100 is
			// not.
			StartY = (int)startY;
			EndY = (int)endY;
		}

		public bool Contains(Input pIn)
		{
			return pIn.Y >= StartY && pIn.Y <= EndY;
		}
	}

	public class ViewScrollEventArgs : EventArgs
	{
		private readonly Input input;
		public Input InputGesture => input;

		public ViewScrollEventArgs(int oldY, int newY, int duration)
		{
			input = new Input(oldY, newY, duration);
		}
	}

	public class State
	{
		protected IStateUser context;
		private StateType stateType;
		private Zone stateZone;
		public StateType SType { get => stateType; private set => stateType = value; }
		public Zone Zone { get => stateZone; private set => stateZone = value; }

		public State(IStateUser context, StateType type, Zone zone)
		{
			SType = type;
			this.context = context;
			Zone = zone;
		}

		public bool Accept(Input pIn)
		{
			return Zone.Contains(pIn);
		}

		public void MoveTo(State pTo)
		{
		}
	}

	public class Transitions : List<Tuple<State,State>>
	{
		public Transitions Add(State pFrom, State pTo)
		{
			Add(new Tuple<State, State>(pFrom, pTo));
			return this;
		}

		public State Find(State pFrom, Input pIn)
		{
			State to;
			foreach(var item in this)
			{
				// States match by reference. The first registered target whose zone accepts the
				// input wins, and no match gives null.
				if (item.Item1 == pFrom)
				{
					to = item.Item2;
					if (to.Accept(pIn))
						return to;
				}
			}
			return null;
		}
	}
}
