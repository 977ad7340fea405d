/*
 * Wraps a native solver (FISolver) for initializing, checking, running and controlling a solve and
 * for reading its attributes and messages. Solved, Failed and Message are relayed only on demand:
 * the wrapper attaches its own handler to the native solver when the first outside handler is
 * added, and detaches it when the last is removed. StateChanged is relayed from construction on.
 * Every relay sends this wrapper as the sender.
 */
using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
   public class ASNSMSolver : IASNSMSolve, IDisposable
   {
      private FISolver m_solver;
      /// <summary>
      /// Outside handlers for the relayed events; a null field means the matching native handler is
      /// not attached.
      /// </summary>
      private ASNMessageEventHandler mSolved;
      private ASNMessageEventHandler mFailed;
      private ASNMessageEventHandler mMessage;

      public ASNSMSolver()
      {
         m_solver = null;
      }

      internal ASNSMSolver(FISolver solver)
      {
         m_solver = solver;
         m_solver.StateChanged += new EventHandler(m_solver_StateChanged);
      }

      #region Destructors/Finalizers
      ~ASNSMSolver()
      {
         Dispose(false);
      }

      void IDisposable.Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }


      /// <summary>
      /// Releases the native solver through Delete, then detaches the four relay handlers from it.
      /// </summary>
      private void Dispose(bool disposing)
      {
         this.Delete();
         if (m_solver != null)
         {
            ((IDisposable)m_solver).Dispose();
            m_solver.Failed -= new ASNMessageEventHandler(m_solver_Failed);
            m_solver.Message -= new ASNMessageEventHandler(m_solver_Message);
            m_solver.Solved -= new ASNMessageEventHandler(m_solver_Solved);
            m_solver.StateChanged -= new EventHandler(m_solver_StateChanged);
         }
         if (disposing)
            System.GC.SuppressFinalize(this);
      }

      #endregion

      public Int32 Index
      {
         get
         {
            return m_solver.Index;
         }
      }

      /// <summary>
      /// Disposes the native solver but leaves the field set.
      /// </summary>
      public void Delete()
      {
         if (m_solver != null)
         {
            ((IDisposable)m_solver).Dispose();
         }
      }

      #region SupportType .NET
      /// <summary>
      /// SequentialModularSolve returns this wrapper. Node wraps the solver's reference in a new
      /// ASNNode, or returns null when there is none.
      /// </summary>
      public Object GetService(ServiceType type)
      {
         if (type == ServiceType.SequentialModularSolve)
            return this;
         if (type == ServiceType.Node)
         {
            FIReference reference = m_solver.GetReference();
            if (reference == null)
               return null;
            return new ASNNode(reference);
         }
         return null;
      }
      #endregion

      public void Initialize()
      {
         m_solver.Initialize();
      }

      /// <summary>
      /// A null message set from the native side means the solve can run. Otherwise the messages
      /// are copied into event args, the native set is disposed and false is returned.
      /// </summary>
      public bool CanSolve(out ASNMessageEventArgs msgs)
      {
         FIMessages messages = m_solver.CanSolve();
         if (messages == null)
         {
            msgs = null;
            return true;
         }
         msgs = new ASNMessageEventArgs(messages);
         messages.Dispose();
         return false;
      }

      /// <summary>
      /// msgs is null when the native solve returns no messages; otherwise it carries them, and the
      /// native set is disposed.
      /// </summary>
      public bool SynchronousSolve(out ASNMessageEventArgs msgs)
      {
         FIMessages messages = m_solver.SynchonousSolve();
         if (messages == null)
         {
            msgs = null;
            return true;
         }
         msgs = new ASNMessageEventArgs(messages);
         messages.Dispose();
         return true;
      }

      public bool ASynchronousSolve()
      {
         return m_solver.AsynchonousSolve();
      }

      public void Pause()
      {
         m_solver.Pause();
      }

      public void Stop()
      {
         m_solver.Stop();
      }

      public void Resume()
      {
         m_solver.Resume();
      }

      public void Restart()
      {
         m_solver.Restart();
      }

      /// <summary>
      /// Each call wraps the native filter in a new ASNMessageFilter.
      /// </summary>
      public IASNMessageSupport GetMessageSupport()
      {
         FIFilter messageFilter = m_solver.GetFilter();
         return new ASNMessageFilter(messageFilter);
      }

      /// <summary>
      /// Fetches a new cursor on every read, with no caching, and passes this wrapper to the
      /// dictionary as the owner.
      /// </summary>
      public IDictionary Attributes
      {
         get
         {
            FIAttrCursor cursor = m_solver.GetAttributes();
            return new ASNAttributeDictionary(this, cursor);
         }
      }

      #region Callbacks

      private void m_solver_Failed(object sender, ASNMessageEventArgs e)
      {
         if (mFailed != null)
         {
            mFailed(this, e);
         }
      }

      private void m_solver_Message(object sender, ASNMessageEventArgs e)
      {
         if (mMessage != null)
         {
            mMessage(this, e);
         }
      }

      private void m_solver_Solved(object sender, ASNMessageEventArgs e)
      {
         if (mSolved != null)
         {
            mSolved(this, e);
         }
      }

      private void m_solver_StateChanged(object sender, EventArgs e)
      {
         if (StateChanged != null)
            StateChanged(this, e);
      }

      #endregion

      #region Events

      /// <summary>
      /// Both accessors lock on the instance. The native handler is attached when mSolved goes from
      /// null to set, and detached when it becomes null again.
      /// </summary>
      public event ASNMessageEventHandler Solved
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add
         {
            if (mSolved == null)
            {
               m_solver.Solved += new ASNMessageEventHandler(m_solver_Solved);
            }
            mSolved += value;
         }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove
         {
            mSolved -= value;
            if (mSolved == null)
            {
               m_solver.Solved -= new ASNMessageEventHandler(m_solver_Solved);
            }
         }
      }

      public event ASNMessageEventHandler Failed
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add
         {
            if (mFailed == null)
            {
               m_solver.Failed += new ASNMessageEventHandler(m_solver_Failed);
            }
            mFailed += value;
         }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove
         {
            mFailed -= value;
            if (mFailed == null)
            {
               m_solver.Failed -= new ASNMessageEventHandler(m_solver_Failed);
            }
         }
      }

      public event ASNMessageEventHandler Message
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add
         {
            if (mMessage == null)
            {
               m_solver.Message += new ASNMessageEventHandler(m_solver_Message);
            }
            mMessage += value;
         }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove
         {
            mMessage -= value;
            if (mMessage == null)
            {
               m_solver.Message -= new ASNMessageEventHandler(m_solver_Message);
            }
         }
      }

      /// <summary>
      /// Raised for every native state change, with this wrapper as the sender.
      /// </summary>
      public event EventHandler StateChanged;

      #endregion
   }
}
