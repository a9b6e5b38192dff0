/*
 * Keeps the set of event handlers as weak references keyed by each handler's hash code, and keeps
 * Register's dispatch delegate in step with that set. Adding or removing a handler updates the
 * dictionary and then asks Register to pause its dispatcher thread. Once that thread is
 * interrupted, IsInterruptedEvent runs ReRegisterAliveHandlers, which rebuilds the delegate from
 * the handlers still alive, drops dead entries and lets dispatching continue. All dictionary
 * access goes through a lock on handlersList.
 */
using System;
using System.Collections.Generic;

namespace Miretra.EventManager
{
    /// <summary>
    /// Handler operator.
    /// </summary>
    public class HandlerOperator
    {
		private static readonly HandlerOperator instance = new HandlerOperator();
        private Dictionary<int, WeakReferenceDetailed> handlersList = new Dictionary<int, WeakReferenceDetailed>();
		/// <summary>
		/// Set by RequestForceReregisteringAliveHandlers and cleared by the interruption callback,
		/// so only an interruption this class asked for triggers a rebuild. It is volatile because
		/// another thread may read it.
		/// </summary>
		static volatile bool forceReregisteringRequested = false;

        /// <summary>
        /// Keeps the handler's type name and hash code next to the weak reference, because once the
        /// target is collected the log in ReRegisterAliveHandlers can no longer read them from the
        /// object.
        /// </summary>
        class WeakReferenceDetailed : WeakReference
        {
            string targetNameInfo;
			int targetHashCode;

            public WeakReferenceDetailed (object target, bool trackResurrection, string targetNameInfo, int targetHashCode) :
				base(target,trackResurrection)
            {
				this.targetHashCode = targetHashCode;
                this.targetNameInfo = targetNameInfo;
            }

            public string TargetNameInfo {
                get {
					return this.targetNameInfo;
                }
            }

			public int TargetHashCode
			{
				get 
				{
					return this.targetHashCode;
				}
			}
        }

        private HandlerOperator ()
        {
            // Runs either on the thread that called RequestInterruption, when the dispatcher is
            // already paused, or on the dispatcher thread after it finishes its current event. In
            // both cases no event is being handed out while the delegate is rebuilt.
            // RequestContinue then clears the interruption and wakes the dispatcher.
            Register.IsInterruptedEvent += () => {
                Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("EventRegistrator to be interrupted IS INTERRUPTED !!"));
                if (HandlerOperator.forceReregisteringRequested)
                {
                    HandlerOperator.forceReregisteringRequested = false;
                    this.ReRegisterAliveHandlers ();
                    Register.Instance.RequestContinue();
                }
            };
        }

        /// <summary>
        /// Gets the single instance of the Singleton - HandlerOperator
        /// </summary>
        /// <value>The instance.</value>
        public static HandlerOperator Instance {
            get {
				return HandlerOperator.instance;
            }
        }

        /// <summary>
        /// Adds the handler to HandlerList.
        /// </summary>
        /// <param name="handler">Handler.</param>
        public void AddHandler (IEvHandler handler)
        {
            lock (this.handlersList)
            {

                // The key is the hash code, so a different object whose GetHashCode equals that of
                // a registered handler is rejected just like the same object added twice.
                if (this.handlersList.ContainsKey(handler.GetHashCode()))
                {
                    throw new System.Exception(String.Format("Object: {0}, HashCode: {1} is already registered as handler. IS NOT POSSIBLE TO REGISTER THE SAME OBJECT TWICE !",handler.GetType().ToString(), handler.GetHashCode().ToString()));
                }

				this.handlersList.Add(handler.GetHashCode(), new WeakReferenceDetailed(handler,false, handler.GetType().ToString(), handler.GetHashCode()));

                // Subscribed directly so the handler gets events at once, before the requested
                // rebuild replaces the delegate with one built from the whole list.
                Register.Instance.RegisterHandler(handler);
                Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Object: {2}, HashCode: {0} added as handler. HandlersList contains: {1} objects", handler.GetHashCode().ToString(), this.handlersList.Count, handler.GetType().ToString()));
                // When the dispatcher is paused, the rebuild runs synchronously on this thread. A
                // C# lock is reentrant, so the nested lock in ReRegisterAliveHandlers does not
                // block.
                RequestForceReregisteringAliveHandlers();
            }
        }

        /// <summary>
        /// Removes the handler from HandlerList.
        /// </summary>
        /// <param name="handler">Handler.</param>
        public void RemoveHandler (IEvHandler handler)
        {
            lock (this.handlersList)
            {
                if (this.handlersList.ContainsKey(handler.GetHashCode()))
                {
					// Only the dictionary entry is removed here. The handler stays subscribed to
					// Register's delegate, and keeps getting events, until the rebuild requested
					// next drops it.
					this.handlersList.Remove(handler.GetHashCode());
                    RequestForceReregisteringAliveHandlers();
                    Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Object :{2} HashCode: {0} removed from handlers. HandlersList contains: {1} objects", handler.GetHashCode().ToString(), this.handlersList.Count, handler.GetType().ToString()));
                }
                else
                {
                    Miretra.Logger.Log.Warning(this.GetType().ToString(), String.Format("Unable to remove object: {0}, HashCode:{1} from handlers. Object is not in handlerList. HandlersList contains: {2} objects", handler.GetType().ToString(), handler.GetHashCode(), this.handlersList.Count));
                }
            }
        }

        /// <summary>
        /// Determines whether is the handler in HandlerList.
        /// </summary>
        /// <returns><c>true</c> if this instance has handler the specified handler; otherwise, <c>false</c>.</returns>
        /// <param name="handler">Handler.</param>
        public bool HasHandler(IEvHandler handler)
        {
            lock (this.handlersList)
            {
                return this.handlersList.ContainsKey(handler.GetHashCode());
            }
        }

		/// <summary>
		/// Requests the force reregistering alive handlers.
		/// </summary>
        public void RequestForceReregisteringAliveHandlers()
        {
            Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Requesting to ReRegistrate Alive Handlers.Waiting for EventRegistrator to be interrupted !!"));
            HandlerOperator.forceReregisteringRequested = true;
            Register.Instance.RequestInterruption();
        }

        private void ReRegisterAliveHandlers()
        {
            lock (this.handlersList)
            {
                Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Reregestering of Alive AppHandlers STARTED, HandlersList contains: {0} objects", this.handlersList.Count));

                // Clearing the delegate and forcing a collection first lets a handler referenced
                // only by that delegate be reclaimed, so its weak reference reads null below and
                // its entry is dropped.
                Register.Instance.UnregisterHandlers();
                List<int> hashCodesToRemove = new List<int>();

				foreach (int hashCode in this.handlersList.Keys)
                    {
						WeakReferenceDetailed wrd = null;
						if (this.handlersList.TryGetValue(hashCode, out wrd))
                        {
							object target = wrd.Target;
							if (target != null)
                            {
								Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Handler: {0}, HashCode: {1} IS ALIVE", target.GetType().ToString(), target.GetHashCode()));
								Register.Instance.RegisterHandler((IEvHandler)target);
                            }
                            else
                            {
								Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Handler: {0}, HashCode was: {1} IS DEAD", wrd.TargetNameInfo, wrd.TargetHashCode));
								// Removed after the loop because a Dictionary cannot be changed
								// while its keys are being enumerated.
								hashCodesToRemove.Add(hashCode);
                            }
                        }
                    }

				foreach (int hashCode in hashCodesToRemove)
                    {
						this.handlersList.Remove(hashCode);
                    }
                Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Reregestering of Alive AppHandlers FINISHED, HandlersList contains: {0} objects", this.handlersList.Count));
            }
        }
    }
}
