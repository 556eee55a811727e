using System.Windows.Forms;

using MachineManager.Classes;

namespace MachineManager.Components {
    public class CustomButton : System.Windows.Forms.Button {
        public CustomButton() {
            this.Paint += new PaintEventHandler(OnPaint);
        }

        /// <summary>
        /// Resetting Font on each paint keeps the standard font even if other code changes it.
        /// </summary>
        private void OnPaint(object sender, PaintEventArgs e) {
            // Under Mono every Font assignment repaints, so an equal font is not set again.
            if (!this.Font.Equals(MachineManager.Classes.Controller.StandardFont))
                this.Font = MachineManager.Classes.Controller.StandardFont;
        }
    }
}
