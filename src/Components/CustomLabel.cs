/*
 * Label whose displayed text comes from Controller's resource strings, looked up by ResourceName
 * when set and otherwise by the control's Name, with the assigned Text as fallback.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MachineManager.Classes;

namespace MachineManager.Components {
    public class CustomLabel : Label {
        private string resourceName;

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        
         #endregion


        public CustomLabel() : base() {

            InitializeComponent();
        }
        public override string Text
        {
            get
            {
                string s = (!string.IsNullOrEmpty(resourceName)) ? MachineManager.Classes.Controller.GetResourceString(resourceName) : MachineManager.Classes.Controller.GetResourceString(this.Name);
                
                // A lookup that returns empty, or just echoes the control's Name, counts as
                // missing, so the text given to the setter is shown instead.
                if (string.IsNullOrEmpty(s) || s == this.Name)
                    s = base.Text;

                return s;
            }
            set
            {
                // Only the fallback is stored here; the getter still prefers the resource string
                // whenever one is found.
                base.Text = value;
            }
        }
        
        [Description("Resource property name (optional)")]
        [Category("Resource Properties")]
        public string ResourceName {
            get { return resourceName; }
            set { resourceName = value; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);        
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
