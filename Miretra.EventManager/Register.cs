/*
 * Runs one dispatcher thread that takes events from EvOperator's queue and passes each one to a
 * multicast delegate built from the registered handlers' HandleAppEvent methods. The thread sleeps
 * on an AutoResetEvent whenever the queue is empty or an interruption is pending. EvOperator's
 * queue notification or RequestContinue wakes it. An interruption lets HandlerOperator rebuild the
 * delegate while no event is being dispatched: RequestInterruption sets the flag, the callback
 * fires once the thread is paused, and RequestContinue releases it.
 */
using System;
using System.Threading;

namespace Miretra.EventManager
{
   /// <summary>
   /// Event regidter from queue to handlers.
   /// </summary>
   public class Register
   {
      private const string TAG = "EventRegister";
      private delegate void ToHandleDelegate (EvBase appEvent);
      static volatile bool mustBeInterrupted = false;
      static volatile bool isPausedStatus = false;
      static volatile int activeThreadsCount = 0;
      private int count;
      private static readonly Register instance = new Register();
      /// <summary>
      /// An AutoResetEvent stays signaled if Set is called while the thread is busy, so the next
      /// WaitOne returns at once and no notification is lost. Several Sets collapse into one, which
      /// is enough because the loop drains the queue before it waits again.
      /// </summary>
      static AutoResetEvent resumeRegisteringThread = new AutoResetEvent(false);

      internal delegate void InterruptedDelegate ();

      internal static event InterruptedDelegate IsInterruptedEvent;

      /// <summary>
      /// ThreadStarted delegate.
      /// </summary>
      public delegate void ThreadStartedDelegate ();

      /// <summary>
      /// ThreadEnded delegate.
      /// </summary>
      public delegate void ThreadEndedDelegate ();

      /// <summary>
      /// Threads the started.
      /// </summary>
      public event ThreadStartedDelegate ThreadStarted;

      /// <summary>
      /// Alls the threads ended.
      /// </summary>
      public event ThreadEndedDelegate AllThreadsEnded;

      private event ToHandleDelegate MakeHandleEvent;

      private Register ()
      {
         EvOperator.NotifyQueueNotEmpty += () => {
            resumeRegisteringThread.Set ();
         };

         Thread eventRegistratorThread = new Thread (new ThreadStart (Register.EventRegistrator));
         eventRegistratorThread.Start ();
      }
         
		/// <summary>
		/// Gets the singleton instance of Register.
		/// </summary>
		/// <value>The instance.</value>
      public static Register Instance 
	  {
         get {
             return Register.instance;
         }
      }

      /// <summary>
      /// Requests the interruption.
      /// </summary>
      internal void RequestInterruption ()
      {
         Miretra.Logger.Log.Verbose (this.GetType ().ToString (), String.Format ("Interruption requested.."));
         // While paused, the dispatcher thread cannot react, so the callback is raised here on the
         // caller's thread. Otherwise the dispatcher raises it itself when it next finds the flag
         // set.
         if (Register.isPausedStatus)
         {
           Register.mustBeInterrupted = true;
           Register.IsInterruptedEvent ();
         }
         else
         {
           Register.mustBeInterrupted = true;
         }
      }

      /// <summary>
      /// Requests the continue.
      /// </summary>
      internal void RequestContinue ()
      {
         Miretra.Logger.Log.Verbose (this.GetType ().ToString (), String.Format ("Continue requested.."));
         Register.mustBeInterrupted = false;
         resumeRegisteringThread.Set ();
      }

      private void EventRegistrator (EvBase ev)
      {
         Miretra.Logger.Log.Verbose (this.GetType ().ToString (), "Register event count: " + this.count);
         // Read into a local so that UnregisterHandlers setting the field to null after the check
         // cannot cause a null call. Handlers run in subscription order on the dispatcher thread.
         ToHandleDelegate makeHandleEvent = MakeHandleEvent;
         if (makeHandleEvent != null)
         {
            makeHandleEvent (ev);
         } else
         {
            Miretra.Logger.Log.Error (this.GetType ().ToString (), "MakeHandleEvent is null!!!");
         }
      }

      internal void UnregisterHandlers ()
      {
         this.MakeHandleEvent = null;
         GC.Collect ();
      }

      internal void RegisterHandler (IEvHandler handler)
      {
         this.MakeHandleEvent += new ToHandleDelegate (handler.HandleAppEvent);
      }

      static void EventRegistrator ()
      {
         while (true) {
            // The flag is checked before the queue, so pending events stay queued while an
            // interruption is in progress.
            if (!mustBeInterrupted && EvOperator.Instance.HasEvent ()) {
               EvBase ev = EvOperator.Instance.GetEvent ();
               Register.Instance.EventRegistrator (ev);

            } else {

               if (mustBeInterrupted) {
                  IsInterruptedEvent ();
                  Miretra.Logger.Log.Verbose (TAG, String.Format ("EventRegistrator was INTERRUPTED"));
               }

               isPausedStatus = true;
               Miretra.Logger.Log.Verbose (TAG, String.Format ("EventRegistrator is PAUSED"));
               // Stays paused until RequestContinue or a new event sets the handle. If the flag is
               // still set, the next pass raises IsInterruptedEvent again and waits again.
               resumeRegisteringThread.WaitOne ();
               if (mustBeInterrupted) {
                  Miretra.Logger.Log.Verbose (TAG, String.Format ("EventRegistrator is tried to be CONTINUED, but is still INTERRUPTED"));
               }
               else {
                  Miretra.Logger.Log.Verbose (TAG, String.Format ("EventRegistrator is CONTINUED"));
               }
               isPausedStatus = false;
            }
         }
      }
   }
}
