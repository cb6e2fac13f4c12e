// Stand-in for DevExpress built on Windows Forms: the manager of the behaviors attached to a form's controls;
// the form attaches none here, so it only takes part in the form's initialization.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
