/*
 * Event data sent from host to workflow: the base class carries the target instance id, and
 * Message carries free text.
 */
using System;



using System.Workflow.Activities;



namespace WorkflowLibrary

{
    /// <summary>
    /// The workflow runtime needs external event data to be serializable, so event delivery fails
    /// without this attribute.
    /// </summary>
    [Serializable]
    public class TaskEventArgs: ExternalDataEventArgs
    {

        #region Fields
        private string message;



        #endregion



        #region Constructors



        public TaskEventArgs(Guid instanceId, string message): base(instanceId)
        {

            this.message = message;

        }

        #endregion




        #region Properties



        public String Message

        {
            get

            {
                return message;

            }
            set

            {
                message = value;

            }

        }



        #endregion

    }

}
