/*
 * Refreshes a measurement chart from a filtered table, merges freshly read device data into the
 * grid's table, lays out an empty measurement table and runs a device calibration handshake.
 * KontAuslesen is the hub. It pauses the continuous-read timer and calls GerätAuslesen. It then
 * uses tablenew in one of three ways: it takes it outright when no table exists, merges it when it
 * extends the current one, or replaces the current table after asking the user. Each of these
 * paths rebinds the grid and refreshes the trackbar, the chart and the window. The members share
 * the form fields table, tablenew, rangemin, rangemax, miny, maxy, bEdit, bBild and filename.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;

namespace Quaratra {
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// Fills miny and maxy from the Y values of the rows in the ID range, pads them, binds
        /// series "Reihe1" to the filtered view and styles both axes. Any exception during the
        /// chart setup is swallowed, so the chart keeps its previous state.
        /// </summary>
        public void UpdateChart()
        {
            float fontsize = 8f;
            double currenty = 0;

            DataView view = new DataView(table);
            // Both ends of the range are inclusive: rangemin 3 and rangemax 7 give the filter
            // "ID>=3 and ID<=7".
            view.RowFilter = "ID>=" + rangemin.ToString() + " and ID<=" + rangemax.ToString();

            miny = 0;
            maxy = 0;
            bool bErsterWert = true;
            foreach (DataRowView rowView in view)
            {
                DataRow row = rowView.Row;
                try
                {
                    // Y goes through a string, so an empty or unparsable cell throws here and that
                    // row is left out of the bounds.
                    currenty = Convert.ToDouble(row["Y"].ToString());
                    // The first value sets both bounds, so a Y of 0 or all negative values count.
                    if (bErsterWert) { miny = currenty; maxy = currenty; bErsterWert = false; }
                    if (miny > currenty) miny = currenty;
                    if (maxy < currenty) maxy = currenty;
                }
                catch { currenty = 0; }
            }
            // Pads the bounds by half a unit on each side: Y values from 2 to 5 give an axis of
            // 1.5 to 5.5. With no usable rows, the axis runs from -0.5 to 0.5.
            miny -= 0.5;
            maxy += 0.5;

            try
            {
                // The checkbox chooses between a line with markers and bare points. The view
                // changes before the data binding below.
                if (cbLinien.Checked) 
                {
                    chartControl1.Series["Reihe1"].ChangeView(ViewType.Line);
                    ((DevExpress.XtraCharts.LineSeriesView)chartControl1.Series["Reihe1"].View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                } 
                else
                {
                    chartControl1.Series["Reihe1"].ChangeView(ViewType.Point);
                }

                chartControl1.Series["Reihe1"].DataSource = view;
                chartControl1.Series["Reihe1"].ArgumentScaleType = ScaleType.Numerical;
                chartControl1.Series["Reihe1"].ArgumentDataMember = "X";
                chartControl1.Series["Reihe1"].ValueScaleType = ScaleType.Numerical;
                chartControl1.Series["Reihe1"].ValueDataMembers.AddRange(new string[] { "Y" });
                // The series, both axis titles and their labels' colour all come from the same
                // Program.rot, gruen and blau values.
                chartControl1.Series["Reihe1"].View.Color = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

                
                XYDiagram diagram = (XYDiagram)chartControl1.Diagram;

                // The axis range is pinned to the padded bounds, and the side margins are set to
                // zero so the range is not widened further.
                diagram.AxisY.WholeRange.SetMinMaxValues(miny, maxy);
                diagram.AxisY.WholeRange.SideMarginsValue = 0;

                diagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
                diagram.AxisY.Title.Text = yachsetextEdit.Text;
                diagram.AxisY.Title.Font = new Font("Tahoma", fontsize, FontStyle.Bold);
                diagram.AxisY.Label.Font = new Font("Tahoma", fontsize, FontStyle.Bold);
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                diagram.AxisY.Title.Alignment = StringAlignment.Center;
                diagram.AxisY.Title.TextColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
                diagram.AxisY.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;


                diagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
                diagram.AxisX.Title.Text = xachsetextEdit.Text;
                diagram.AxisX.Title.Font = new Font("Tahoma", fontsize, FontStyle.Bold);
                diagram.AxisX.Label.Font = new Font("Tahoma", fontsize, FontStyle.Bold);
                diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                diagram.AxisX.Title.Alignment = StringAlignment.Center;
                diagram.AxisX.Title.TextColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
                diagram.AxisX.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;

                chartControl1.Update();

            }
            catch { }
        }


        
        /// <summary>
        /// Returns true when each row of tbl1 has equal values in columns 6 and 7 (DOS and TIT in
        /// NewTable's layout) to the row at the same index in tbl2. tbl2 may have extra rows, so a
        /// table that only grew still counts as the same. An empty tbl1 gives true. Object.Equals
        /// compares the boxed cell values, so two DBNull cells match.
        /// </summary>
        public static bool AreTablesTheSame (DataTable tbl1, DataTable tbl2) 
        {
            if (tbl1.Rows.Count > tbl2.Rows.Count) return false;
            for (int i = 0; i < tbl1.Rows.Count; i++) 
            {
                if (!Object.Equals(tbl1.Rows[i][6], tbl2.Rows[i][6])) return false;
                if (!Object.Equals(tbl1.Rows[i][7], tbl2.Rows[i][7])) return false;
            }
            return true;
        }

        /// <summary>
        /// Copies columns 3 to 5 (Y, TIME and BEM in NewTable's layout) from each row of tbl1 into
        /// the row at the same index in tbl2. tbl2 needs at least as many rows, which
        /// AreTablesTheSame ensures before KontAuslesen calls this. The method always returns true.
        /// </summary>
        public static bool CopyTables (DataTable tbl1, DataTable tbl2) 
        {
            for (int i = 0; i < tbl1.Rows.Count; i++) 
            {
                tbl2.Rows[i][3] = tbl1.Rows[i][3];
                tbl2.Rows[i][4] = tbl1.Rows[i][4];
                tbl2.Rows[i][5] = tbl1.Rows[i][5];
            }
            return true;
        }

        /// <summary>
        /// Returns one more than the largest ID in column 1, or 0 for an empty table. IDs 0, 1 and
        /// 2 give 3; IDs that are all negative leave idmax at 0 and give 1.
        /// </summary>
        public static int GetMaxIDTables (DataTable tbl1) 
        {
            int idmax = 0;
            for (int i = 0; i < tbl1.Rows.Count; i++) 
            {
 
                // Convert.ToInt16 rounds a double ID and throws for values outside the Int16
                // range.
                if (Convert.ToInt16(tbl1.Rows[i][1]) > idmax) 
                {
                    idmax = Convert.ToInt16(tbl1.Rows[i][1]);
                }
            }
            if (tbl1.Rows.Count > 0) 
            {
                idmax = idmax + 1;
            }
            return (idmax);
        }

        /// <summary>
        /// Replaces table with an empty table. The column order must stay as it is, because the
        /// index-based helpers above read columns 1 and 3 to 7.
        /// </summary>
        public void NewTable() 
        {

            table = new DataTable("TITTable");
            
            table.Columns.Add("DEL", typeof(string));
            table.Columns.Add("ID", typeof(double));
            table.Columns.Add("X", typeof(double));
            table.Columns.Add("Y", typeof(double));
            table.Columns.Add("TIME", typeof(System.DateTime));
            table.Columns.Add("BEM", typeof(string));
            table.Columns.Add("DOS", typeof(double));
            table.Columns.Add("TIT", typeof(double));

            bEdit = false;
            // Detaching the old source first makes the grid drop its old binding before the new
            // table is bound.
            messreihegridControl.DataSource = null;
            messreihegridControl.DataSource = table;
            // The invalid row handle leaves the grid with no focused row.
            messreihegridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }



        public void KontAuslesen() 
        {
            // Remembers whether continuous reading was on. The timer is then stopped, so no tick
            // fires during the read or while a dialog below is open.
            bool bmesstimer = false;
            if (bKontlesen) 
            {
                bmesstimer = true;
                kontlesentimer.Enabled = false;
            }
            GerätAuslesen();
            // With no current table, the device data is taken over without any comparison.
            if (table == null) //neu lesen
            {
                messreihegridControl.DataSource = null;
                table = tablenew;
                messreihegridControl.DataSource = table;
                messreihegridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;

                UpdateTrackBar();
                
                UpdateChart();

                bBild = false;
                bEdit = true;
                ZeichneFenster("T");

                // Scrolls so that the last five rows sit at the top of the visible area.
                messreihegridView.TopRowIndex = table.Rows.Count - 5;
                // Lets the form repaint before the timer is restarted.
                Application.DoEvents();
            } 
            else if (AreTablesTheSame(table, tablenew))
            {
                // The device data matches the current rows and may have added more. When the row
                // count changed, the ID range goes back to 0 to 0. The current table's columns 3
                // to 5 are carried into tablenew before it replaces table.
                messreihegridControl.DataSource = null;
                if (table.Rows.Count != tablenew.Rows.Count) 
                {
                    rangemin = 0;
                    rangemax = 0; //Reset auf Anfang
                }
                CopyTables(table, tablenew);
                table = tablenew;
                messreihegridControl.DataSource = table;
                messreihegridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;

                UpdateTrackBar();

                UpdateChart();

                bBild = false;
                bEdit = true;
                ZeichneFenster("T");

                messreihegridView.TopRowIndex = table.Rows.Count - 5;
                Application.DoEvents();
            } 
            else if (messagelesen != "") 
            {
                // The device data differs from the current table. bsave ends up true only if the
                // user agrees to overwrite and either skips saving or saves with success. A failed
                // SchreibeTITDatei keeps the current table.
                bool bsave = true;
                string s3 = "";
                string s5 = "";
                string s6 = "";

                // The texts are set only for "DE" and "EN"; any other language leaves them empty.
                if (Program.sprache == "DE") 
                {
                    s3 = "Bestehende Werte entsprechen nicht mehr den Daten aus dem Gerät.\r\nSollen die Werte überschrieben werden?";
                    s6 = "Hinweis";
                    s5 = "Sollen die bestehenden Werte vorher gespeichert werden?";
                }
                if (Program.sprache == "EN") 
                {
                    s3 = "Existing values no longer correspond to the data from the device.\r\nShould the values be overwritten?";
                    s6 = "Note";
                    s5 = "Should the existing values be saved before?";
                }

                // The overwrite question defaults to No, while the save question below defaults to
                // Yes.
                DialogResult result2 = MessageBox.Show(s3, s6, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result2 == DialogResult.Yes) 
                {
                    DialogResult dialogResult = MessageBox.Show(s5, s6, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialogResult == DialogResult.Yes) 
                    {
                        if (SchreibeTITDatei(filename)) 
                        {
                            bsave = true;
                        } 
                        else 
                        {
                            bsave = false;
                        }
                    } 
                    else 
                    {
                        bsave = true;
                    }
                } 
                if (result2 == DialogResult.No) 
                {
                    bsave = false;
                }

                if (bsave) 
                {
                    if (Program.sprache == "DE") 
                    {
                        this.Text = "Quaratra - Neu";
                    }
                    if (Program.sprache == "EN") 
                    {
                        this.Text = "Quaratra - New";
                    }

                    // Clearing filename makes the replaced data count as new and unsaved, matching
                    // the "New" window title set above.
                    filename = "";
                    SetzeSprache();

                    messreihegridControl.DataSource = null;
                    rangemin = 0;
                    rangemax = 0; //Reset auf Anfang
                    table = tablenew;
                    messreihegridControl.DataSource = table;
                    messreihegridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;

                    UpdateTrackBar();

                    UpdateChart();
                
                    bBild = false;
                    bEdit = true;
                    ZeichneFenster("T");

                    messreihegridView.TopRowIndex = table.Rows.Count - 5;
                    Application.DoEvents();
                }
            }
            // The timer is restarted only if it was running on entry.
            if (bmesstimer) 
            {
                kontlesentimer.Enabled = true;
            }
        }





        /// <summary>
        /// After the user confirms the dialog, this writes Program.calvalue to the device and reads
        /// it back, up to ten times, until the read leaves the value unchanged. On success it
        /// writes and reads the secondary CAL value, zeroes and reads the operating seconds, saves,
        /// and sets bCalibrationfirst. Otherwise it shows a warning.
        /// </summary>
        public void Calibrieren() 
        {
            string s3 = "";
            string s6 = "";

            if (Program.sprache == "DE") 
            {
                s3 = "Der CAL-Wert konnte nicht an das Gerät übertragen werden.\r\nBitte versuchen Sie es nochmal."; 
                s6 = "Hinweis";
            }
            if (Program.sprache == "EN") 
            {
                s3 = "The CAL value could not be transferred to the device.\r\nPlease try again."; 
                s6 = "Note";
            }

            string calvaluealt = "";
            int count = 0;

            DialogResult dialogResult;
            Quaratra.Dialoge.calvalueXtraForm calvaluextraForm = new Quaratra.Dialoge.calvalueXtraForm();
            dialogResult = calvaluextraForm.ShowDialog(this);
            // Cleared whatever the dialog result is; only the fully successful path below sets it
            // again.
            bCalibrationfirst = false;

            if (dialogResult == DialogResult.OK) 
            {
                Cursor.Current = Cursors.WaitCursor;

                // Normalises a decimal comma, so "1,25" becomes "1.25" before it is sent.
                Program.calvalue = Program.calvalue.Replace(",", ".");
                while (calvaluealt != Program.calvalue && count < 10) 
                {
                    count = count + 1;
                    // From the second pass on, restores the intended value when the read-back
                    // changed it. The first pass skips this because calvaluealt is still empty.
                    if (calvaluealt != "") 
                    {
                        Program.calvalue = calvaluealt;
                    }
                    calvaluealt = Program.calvalue;
                    GerätCALschreiben();

                    GerätCALlesen();
                }
                // Still differing after ten passes means the device never echoed the written value
                // back.
                if (calvaluealt != Program.calvalue) 
                {
                    MessageBox.Show(s3, s6, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); 
                }
                else
                {
                    GerätCALSekschreiben();
                    GerätCALSeklesen();

                    GerätBetriebSekNullen();
                    GerätBetriebSeklesen();
                    SaveCALSek();

                    bCalibrationfirst = true;
       
                }


                // Runs after both outcomes of a confirmed dialog, then restores the normal cursor.
                SetzeSprache();
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
