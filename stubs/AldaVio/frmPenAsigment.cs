// Stand-in for the AldaVio host program's pen-assignment dialog: a plain list of the printer's pen widths.
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.VDFReplacementDialogs
{
    public class frmPenAsigment : Form
    {
        readonly DataGridView grid = new DataGridView();

        frmPenAsigment(vdPrint printer, bool inches)
        {
            Text = "Pen Assignment";
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("pen", "Pen");
            grid.Columns.Add("width", inches ? "Width (inches)" : "Width (mm)");
            grid.Columns[0].ReadOnly = true;
            for (int i = 0; i < printer.Penwidth.Count; i++)
                grid.Rows.Add(i, printer.Penwidth[i]);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(grid);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        // OK writes the widths back to the printer.
        public static DialogResult Show(vdPrint printer, Control owner, bool inches)
        {
            using (frmPenAsigment form = new frmPenAsigment(printer, inches))
            {
                DialogResult result = form.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    for (int i = 0; i < printer.Penwidth.Count; i++)
                    {
                        double width;
                        if (double.TryParse(System.Convert.ToString(form.grid.Rows[i].Cells[1].Value), out width))
                            printer.Penwidth[i] = width;
                    }
                }
                return result;
            }
        }
    }
}
