using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Common.Excecutors.AppDomainBasedStatic
{
    /// <summary>
    /// Runs the work that a modeless framing window hands over to the model. There is one executor for the
    /// application domain. A window's click is outside the host's API context, so the work is queued and the
    /// host runs it through an external event, each action in one transaction.
    /// </summary>
    public class TaskExecutor : IExternalEventHandler
    {
        private static readonly TaskExecutor ModelessFramingTaskExecutor = new TaskExecutor();

        private readonly Queue<Action> _actions = new Queue<Action>();
        private ExternalEvent _externalEvent;

        public static TaskExecutor GetModellesFramingTaskExecutor()
        {
            return ModelessFramingTaskExecutor;
        }

        /// <summary>
        /// The host lets an external event be created only while a command runs, so the commands that open
        /// the modeless windows call this.
        /// </summary>
        public void CreateExternalEvent()
        {
            if (_externalEvent == null)
                _externalEvent = ExternalEvent.Create(this);
        }

        public void Invoke(Action action)
        {
            _actions.Enqueue(action);
            _externalEvent.Raise();
        }

        /// <summary>
        /// Called by the host. An action that starts and commits the transaction itself joins the one started
        /// here; an action that throws leaves its changes rolled back.
        /// </summary>
        public void Execute(UIApplication app)
        {
            while (_actions.Count > 0)
            {
                var action = _actions.Dequeue();
                GlobalTransaction.StartTransaction(app.ActiveUIDocument.Document);
                try
                {
                    action();
                    GlobalTransaction.CommitTransactionWallPlus();
                }
                finally
                {
                    GlobalTransaction.RollBackTransaction();
                }
            }
        }
    }
}
