using System.Collections.Generic;
using System.Workflow.Runtime;
using StateMachineTracking;

namespace WorkflowApplication
{
    /// <summary>
    /// Holds the workflow kind and instance of each task, keyed by the instance id string (the
    /// form of the task list's row keys).
    /// </summary>
    public class InstanceHolder
    {
        private static Dictionary<string, InstanceHolder> holders = new Dictionary<string, InstanceHolder>();

        #region Fields

        private WorkflowType wfType;
        private WorkflowInstance wfInstance;
        private StateMachineInstance smInstance;

        #endregion

        #region Properties

        public WorkflowType WFType
        {
            get { return wfType; }
        }

        public WorkflowInstance WFInstance
        {
            get { return wfInstance; }
        }

        /// <summary>
        /// Null for a sequential task.
        /// </summary>
        public StateMachineInstance SMInstance
        {
            get { return smInstance; }
        }

        #endregion

        public static void Add(WorkflowType wfType, WorkflowInstance wfInstance)
        {
            InstanceHolder holder = new InstanceHolder();
            holder.wfType = wfType;
            holder.wfInstance = wfInstance;
            holders[wfInstance.InstanceId.ToString()] = holder;
        }

        public static void Add(WorkflowType wfType, StateMachineInstance smInstance)
        {
            Add(wfType, smInstance.WorkflowInstance);
            holders[smInstance.InstanceId.ToString()].smInstance = smInstance;
        }

        /// <summary>
        /// For an id never added, such as null before any task exists, a holder whose WFInstance
        /// is null.
        /// </summary>
        public static InstanceHolder Get(string instanceID)
        {
            InstanceHolder holder;
            if (instanceID == null || !holders.TryGetValue(instanceID, out holder))
                return new InstanceHolder();
            return holder;
        }
    }
}
