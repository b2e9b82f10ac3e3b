using System;

namespace CallaRix.Common.Excecutors.AppDomainBasedStatic
{
    /// <summary>
    /// Runs the work that a modeless framing window hands over to the model. There is one executor for the
    /// application domain.
    /// </summary>
    public class TaskExecutor
    {
        private static readonly TaskExecutor ModelessFramingTaskExecutor = new TaskExecutor();

        public static TaskExecutor GetModellesFramingTaskExecutor()
        {
            return ModelessFramingTaskExecutor;
        }

        public void Invoke(Action action)
        {
            action();
        }
    }
}
