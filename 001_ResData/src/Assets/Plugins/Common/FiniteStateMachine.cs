/*
 * Table-driven state machine in which Add registers, for each state, which message moves it to
 * which next state, along with an optional callback. Do looks up the current state's entry for the
 * message, switches to the next state and then runs the callback. Messages with no entry for the
 * current state are ignored, and Do reports them by returning false.
 */
using System;
using System.Collections.Generic;

namespace Assets.Plugins.Common
{
	public class FiniteStateMachine<TState, TMessage>
	{

		public delegate void State2StateDelegate(System.Object userData);

		private class StateAction
		{

			private TState _nextState;

			private State2StateDelegate _state2StateDelegate;

			public TState NextState
			{
				get { return _nextState; }
			}

			public StateAction(TState nextState, State2StateDelegate d)
			{
				_nextState = nextState;
				_state2StateDelegate = d;
			}

			public void Do(System.Object userData)
			{
				if(_state2StateDelegate != null)
					_state2StateDelegate(userData);
			}
			
		}
		
		private class StateData
		{
			/// <summary>
			/// Keys are messages, so each state holds at most one transition per message, and
			/// adding the same message twice throws from Dictionary.Add.
			/// </summary>
			private readonly Dictionary<TMessage, StateAction> _messageAction = new Dictionary<TMessage, StateAction>();

			public StateData()
			{
			}

			public void Add(TMessage msg, TState nextState, State2StateDelegate d)
			{
				_messageAction.Add(msg, new StateAction(nextState, d));
			}

			public bool GetNextState(TMessage msg, out TState nextState)
			{
				StateAction sa;
				if (!_messageAction.TryGetValue(msg, out sa))
				{
					nextState = default(TState);
					return false;
				}

				nextState = sa.NextState;
				return true;
			}

			public void Do(TMessage msg, System.Object userData)
			{
				StateAction sa;
				if (!_messageAction.TryGetValue(msg, out sa))
				{
					return;
				}

				sa.Do(userData);
			}
		}
		
		private TState _currentState;
		
		private readonly Dictionary<TState, StateData> _stateData = new Dictionary<TState, StateData>();
		
		public TState CurrentState
		{
			get { return _currentState; }
		}
		
		public FiniteStateMachine(TState initState)
		{
			this._currentState = initState;
		}

		public void Add(TState state, TMessage msg, State2StateDelegate d, TState nextState)
		{
			StateData sd;
			if (!_stateData.TryGetValue(state, out sd))
			{
				sd = new StateData();
				_stateData.Add(state, sd);
			}

			sd.Add(msg, nextState, d);
		}

		public System.Boolean Do(TMessage msg, System.Object userData = null)
		{
			StateData sd;
			if (!_stateData.TryGetValue(_currentState, out sd))
			{
				// A state with no registered transitions accepts no messages, and this includes
				// the initial state if nothing was added for it.
				return false;
			}
			
			TState nextState;
			if (!sd.GetNextState(msg, out nextState))
			{
				return false;
			}
			
			// The state changes before the callback runs, so the callback sees the new
			// CurrentState, while the action is still taken from the old state's table.
			this._currentState = nextState;
			sd.Do(msg, userData);
			return true;
		}
		
	}
}
