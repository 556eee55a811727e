/*
 * Grid view that, on every paint, sets the shared standard font on column headers and the row
 * template and fixes template row height at 35.
 */
using System.Windows.Forms;
using MachineManager.Classes;


namespace MachineManager.Components {
    public class CustomDataGridView : System.Windows.Forms.DataGridView {

        public CustomDataGridView() {
            
            this.Paint += new PaintEventHandler(OnPaint);
        }

        private void OnPaint(object sender, PaintEventArgs e) {
            
            this.ColumnHeadersDefaultCellStyle.Font = this.RowTemplate.DefaultCellStyle.Font = MachineManager.Classes.Controller.StandardFont;           
            // The template height applies to rows created after this point.
            this.RowTemplate.Height = 35;
        }
    }
}
