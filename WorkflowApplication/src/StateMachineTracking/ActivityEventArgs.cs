/*
 * Event data holding one state name, passed to StateChanged handlers when the tracking service
 * reports an instance entering a state.
 */
using System;

namespace StateMachineTracking
{
    public class ActivityEventArgs : EventArgs
    {
        private string qualifiedId;

        public ActivityEventArgs(string qualifiedId)
        {
            // Stored unchecked, so null passes through: CurrentStateName is null before an
            // instance's first state.
            this.qualifiedId = qualifiedId;
        }

        /// <summary>
        /// The name of the state entered.
        /// </summary>
        public string QualifiedId
        {
            get { return qualifiedId; }
        }
    }
}
