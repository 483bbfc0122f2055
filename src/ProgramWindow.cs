/*
 * Edits and stores twenty charge programs kept in one text file in the TEMP folder. Each record is
 * a comma list of thirteen integers, and each record ends in ';'. The constructor loads the file,
 * creating it from BufferDef when it is absent, and DisList splits the text into Buffer1 and fills
 * the list box with one summary line per record. Selecting a row loads that record into the combo
 * boxes and sliders; the battery-type and charge-mode handlers then reset ranges, defaults and
 * enabled states, so the order of loading matters. Save writes the controls back into Buffer1,
 * rewrites the whole file and redisplays it, while double-click or button1 copies a record into
 * ChargeData for the channels chosen in Program_Select and raises programselect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ChargeMaster3
{
    public partial class ProgramWindow : Form
    {
        /// <summary>
        /// Bare file name; the constructor joins it to the TEMP directory to form the full storage
        /// path.
        /// </summary>
        private const String FILE_NAME = "Programefile_T1000";
        /// <summary>
        /// Full path of the storage file, set in the constructor and reused by Save; it is static,
        /// so every instance shares the last value set.
        /// </summary>
        private static String file;

        /// <summary>
        /// Raised with true after a double-click has copied a record into ChargeData for the chosen
        /// channels.
        /// </summary>
        public event ProgramStart programselect;

        /// <summary>
        /// Dialog asked on double-click which channels receive the program; its answer is a bit
        /// mask, one bit per channel.
        /// </summary>
        Program_Select ps = new Program_Select();

        /// <summary>
        /// Text written when no storage file exists: twenty records of thirteen comma-separated
        /// integers, each ending in ';'. Field order, as the handlers below read it: 0 not touched
        /// by the editor, 1 battery type, 2 charge mode, 3 cycle mode, 4 cells, 5 charge current in
        /// tenths of an ampere, 6 discharge current in tenths, 7 end voltage in hundredths of a
        /// volt, 8 discharge end voltage in hundredths, 9 cycles, 10 repeak, 11 trickle, 12
        /// delta-peak.
        /// </summary>
        private string BufferDef = "0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,320,1,1,49,3;" +
                                     "0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,6,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;" +
                                     "0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;" +
                                     "0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;0,0,0,0,2,20,10,420,330,1,1,49,3;";

        /// <summary>
        /// Raw text of the whole file; replaced on load and again after every save.
        /// </summary>
        string ProgramBuffer = "";
        /// <summary>
        /// The initial array is replaced by the result of splitting ProgramBuffer on ';'. The
        /// trailing ';' adds a 21st, empty piece, which DisList never looks at.
        /// </summary>
        string [] Buffer = new string[20];
        /// <summary>
        /// Parsed records as Buffer1[record][field], twenty rows of thirteen strings. Save edits it
        /// in place and rebuilds the file from it; the double-click handler reads from it.
        /// </summary>
        string[][] Buffer1 = new string[20][];
        /// <summary>
        /// One display line per record, rebuilt on every DisList call.
        /// </summary>
        string[] ListStr = new string[20];

        /// <summary>
        /// Record loaded into the editor by listBox_store_SelectedIndexChanged. Save writes the
        /// controls back to this slot, not to the current list selection.
        /// </summary>
        int SelectItem = 0; 

        /// <summary>
        /// Directory from the TEMP environment variable that holds the storage file.
        /// </summary>
        private static string temppath = Environment.GetEnvironmentVariable("TEMP");

        public ProgramWindow()
        {
            // The controls must exist before DisList fills listBox_store at the end of the
            // constructor.
            InitializeComponent();

            try
            {
                // Plain string concatenation with a backslash separator.
                file = (temppath + "\\" + FILE_NAME);

                // An existing file is read whole; otherwise the defaults are written first.
                if (File.Exists(file))
                {
                    // Open the file to read from.
                    StreamReader sr = new StreamReader(file);
                    // The whole file is kept as one string; DisList does the parsing.
                    ProgramBuffer = sr.ReadToEnd();
                    sr.Close();
                }
                else
                {
                    // First run: write the defaults, then read them back the same way as an
                    // existing file, so ProgramBuffer holds exactly what is on disk.
                    StreamWriter sw = File.CreateText(file);
                    sw.Write(BufferDef);
                    sw.Close();

                    StreamReader sr = new StreamReader(file);
                    ProgramBuffer = sr.ReadToEnd();
                    sr.Close();
                }
            }
            catch (Exception ex)
            {
                // On any I/O error the message is shown and DisList is skipped, so the list stays
                // empty and the Buffer1 rows remain null.
                MessageBox.Show(ex.Message);
                return;
            }
            // Parse the text and show one line per record.
            DisList();
        }

        /// <summary>
        /// Parses ProgramBuffer into Buffer1 and rebuilds listBox_store; it is called after loading
        /// and after each save. Each line is built from the slot title, the battery name, the cell
        /// count, the mode text and the current or currents that mode uses.
        /// </summary>
        public void DisList()
        { 
            // Splits the text into records; the fields of each record are split in the next loop.
            Buffer = ProgramBuffer.Split(';');
            bool ch = false, disch = false;

            // Only the first twenty pieces are parsed, so the empty piece after the last ';' is
            // ignored.
            for (int i = 0; i < 20; i++)
            {
                Buffer1[i] = Buffer[i].Split(',');
            }
            for (int i = 0; i < 20; i++)
            {
                // The line starts with the per-slot title from Language_String.
                ListStr[i] = Language_String.program_Title[i] + " ";

                // Field 1 picks the battery name; a value outside 0–6 adds no name.
                switch (Convert.ToInt32(Buffer1[i][1]))
                {
                    case 0:
                        ListStr[i] += "Lipo";
                        break;
                    case 1:
                        ListStr[i] += "LiIo";
                        break;
                    case 2:
                        ListStr[i] += "LiFe";
                        break;
                    case 3:
                        ListStr[i] += "LiHv";
                        break;
                    case 4:
                        ListStr[i] += "NiMH";
                        break;
                    case 5:
                        ListStr[i] += "NiCd";
                        break;
                    case 6:
                        ListStr[i] += "Pb";
                        break;

                }
                // Field 4 is shown as-is after a tab. For example, 6 cells gives a tab, "6" and
                // program_S_str.
                ListStr[i] += "\t" + Buffer1[i][4] + Language_String.program_S_str;
                // These flags record whether the mode charges, discharges or both, and they decide
                // which currents are appended below.
                ch = false; disch = false;

                // Types 0–3 use li_mode_str, 4–5 ni_mode_str and 6 pb_mode_str. The editor
                // handlers use the same grouping.
                if (Convert.ToInt32(Buffer1[i][1]) < 4)
                {
                    switch (Convert.ToInt32(Buffer1[i][2]))
                    {
                        case 0:
                            ListStr[i] += Language_String.li_mode_str[0];
                            ch = true;
                            break;
                        case 1:
                            ListStr[i] += Language_String.li_mode_str[1];
                            ch = true;
                            break;
                        case 2:
                            ListStr[i] += Language_String.li_mode_str[2];
                            // Lithium mode 2 shows both currents, and mode 3 shows only the
                            // discharge current.
                            ch = true; disch = true;
                            break;
                        case 3:
                            ListStr[i] += Language_String.li_mode_str[3];
                            disch = true;
                            break;
                        case 4:
                            ListStr[i] += Language_String.li_mode_str[4];
                            ch = true;
                            break;

                    }
                            
                }

                else if (Convert.ToInt32(Buffer1[i][1]) < 6)
                {
                    switch (Convert.ToInt32(Buffer1[i][2]))
                    {
                        case 0:
                            ListStr[i] += Language_String.ni_mode_str[0];
                            ch = true;
                            break;
                        case 1:
                            ListStr[i] += Language_String.ni_mode_str[1];
                            ch = true;
                            break;
                        case 2:
                            ListStr[i] += Language_String.ni_mode_str[2];
                            // Ni modes 2 and 3 both charge and discharge; mode 4 only discharges.
                            ch = true; disch = true;
                            break;
                        case 3:
                            ListStr[i] += Language_String.ni_mode_str[3];
                            ch = true; disch = true;
                            break;
                        case 4:
                            ListStr[i] += Language_String.ni_mode_str[4];
                            disch = true;
                            break;

                    }

                }

                else if (Convert.ToInt32(Buffer1[i][1]) == 6)
                {
                    switch (Convert.ToInt32(Buffer1[i][2]))
                    {
                        case 0:
                            ListStr[i] += Language_String.pb_mode_str[0];
                            ch = true;
                            break;
                        case 1:
                            ListStr[i] += Language_String.pb_mode_str[1];
                            ch = true;
                            break;
                        case 2:
                            ListStr[i] += Language_String.pb_mode_str[2];
                            // Pb mode 2 counts as charge only, unlike lithium mode 2.
                            ch = true; 
                            break;
                        case 3:
                            ListStr[i] += Language_String.pb_mode_str[3];
                            disch = true;
                            break;
                    }
                }
                
                
                // Currents are stored in tenths of an ampere. For example, charge 20 and discharge
                // 10 with both flags set gives "  2.0A/-1.0A ".
                if (ch && disch)
                {
                    ListStr[i] += "  " + (Convert.ToInt32(Buffer1[i][5]) * 1.0 / 10.0).ToString("0.0") + "A/-" + (Convert.ToInt32(Buffer1[i][6]) * 1.0 / 10.0).ToString("0.0") + "A ";
                }
                else if (ch)
                {
                    ListStr[i] += "  " + (Convert.ToInt32(Buffer1[i][5]) * 1.0 / 10.0).ToString("0.0") + "A" ;
                }
                else if (disch)
                {
                   ListStr[i] += "  -" + (Convert.ToInt32(Buffer1[i][6]) * 1.0 / 10.0).ToString("0.0") + "A"; 
                }               
            }
            
            // Clearing the items drops the selection, which is why Save restores the selected
            // index afterwards.
            listBox_store.Items.Clear();
            listBox_store.Items.AddRange(ListStr);
        }

        /// <summary>
        /// Writes the editor controls into the record at SelectItem, rebuilds ProgramBuffer from
        /// all of Buffer1, rewrites the file, reads it back and redisplays the list.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            int index = listBox_store.SelectedIndex;

            // With no list selection (index -1) nothing is saved.
            if ((index > 20) || (index < 0)) return;

            // Combo indexes and raw slider values are stored as integer text. Scaling to amperes
            // or volts happens only for display.
            Buffer1[SelectItem][1] = comboBox_Battype.SelectedIndex.ToString();
            Buffer1[SelectItem][2] = comboBox_ChargeMode.SelectedIndex.ToString();
            Buffer1[SelectItem][3] = comboBox_CycMode.SelectedIndex.ToString();
            Buffer1[SelectItem][4] = colorSlider_Cells.Value.ToString();
            Buffer1[SelectItem][5] = colorSlider_ChargeCurrent.Value.ToString();
            Buffer1[SelectItem][6] = colorSlider_Dischgcur.Value.ToString();
            Buffer1[SelectItem][7] = colorSlider_Endvol.Value.ToString();
            Buffer1[SelectItem][8] = colorSlider_Disendvol.Value.ToString();
            Buffer1[SelectItem][9] = colorSlider_Cycles.Value.ToString();
            Buffer1[SelectItem][10] = colorSlider_Repeak.Value.ToString();
            Buffer1[SelectItem][11] = colorSlider_Trickle.Value.ToString();
            Buffer1[SelectItem][12] = colorSlider_Dpeak.Value.ToString();

            // Rebuilt in the same format as BufferDef: commas between the thirteen fields and ';'
            // after every record, including the last. Field 0 is written back unchanged.
            ProgramBuffer = "";
            
            for (int i = 0; i < 20 ; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    ProgramBuffer += Buffer1[i][j];
                    if (j < 12)
                      ProgramBuffer += ",";
                }
                ProgramBuffer += ";";
            }
            
            try
            {
                // Write the text to the file.
                    StreamWriter sw = new StreamWriter(file);
                    sw.Write(ProgramBuffer);
                    sw.Close();

                    // Open the file to read from.
                    StreamReader sr = new StreamReader(file);
                    // Reading back makes ProgramBuffer match what is on disk before DisList parses
                    // it again.
                    ProgramBuffer = sr.ReadToEnd();
                    sr.Close();
                
            }
            catch (Exception ex)
            {
                // On failure Buffer1 keeps the edit, but the file and the list are not updated.
                MessageBox.Show(ex.Message);
                return;
            }
            // Re-parses the text, so Buffer1 is rebuilt from the file contents.
            DisList(); 

            // Restoring the selection fires listBox_store_SelectedIndexChanged, which reloads the
            // controls from the record just saved.
            listBox_store.SelectedIndex = index;

        }


        /// <summary>
        /// A value of 1 or less uses the singular cell text; anything larger uses the plural.
        /// </summary>
        private void colorSlider_Cells_ValueChanged(object sender, EventArgs e)
        {
            if (colorSlider_Cells.Value <= 1)
                label_Cell.Text = colorSlider_Cells.Value.ToString() + Language_String.program_cell_str;
            else
                label_Cell.Text = colorSlider_Cells.Value.ToString() + Language_String.program_cells_str;
        }

        private void colorSlider_ChargeCurrent_ValueChanged(object sender, EventArgs e)
        {
            // Slider units are tenths of an ampere, so 25 shows "2.5 A".
            label_Chgcur.Text = (colorSlider_ChargeCurrent.Value * 1.0 / 10.0).ToString("0.0") + " A";
        }


        private void colorSlider_Dischgcur_ValueChanged(object sender, EventArgs e)
        {
            label_Dischgcur.Text = (colorSlider_Dischgcur.Value * 1.0 / 10.0).ToString("0.0") + " A";
        }

        private void colorSlider_Endvol_ValueChanged(object sender, EventArgs e)
        {
            // Slider units are hundredths of a volt, so 420 shows "4.20 V".
            label_Endvol.Text = (colorSlider_Endvol.Value * 1.0 / 100.0).ToString("0.00") + " V";
        }

        private void colorSlider_Disendvol_ValueChanged(object sender, EventArgs e)
        {
            // Same scaling as the end voltage; for example, 330 shows "3.30 V".
            label_Disendvol.Text = (colorSlider_Disendvol.Value * 1.0 / 100.0).ToString("0.00") + " V";
        }

        private void colorSlider_Cycles_ValueChanged(object sender, EventArgs e)
        {
            label_Cycles.Text = colorSlider_Cycles.Value.ToString(); 
        }

        private void colorSlider_Repeak_ValueChanged(object sender, EventArgs e)
        {
            label_Repeak.Text = colorSlider_Repeak.Value.ToString();
        }

        private void colorSlider_Trickle_ValueChanged(object sender, EventArgs e)
        {
            // 49 is the slider minimum and is shown as the trickle-off text. The double-click
            // handler also sends it as 0.
            if (colorSlider_Trickle.Value == 49)
                label_Trickle.Text = Language_String.sys_trickle_off_str;
            else
                label_Trickle.Text = colorSlider_Trickle.Value.ToString() + " mA";
        }


        private void colorSlider_Dpeak_ValueChanged(object sender, EventArgs e)
        {
            // The raw value is shown with no scaling.
            label_Dpeak.Text = colorSlider_Dpeak.Value.ToString() + " mv";
        }

        /// <summary>
        /// Loads the selected record into the editor controls.
        /// </summary>
        private void listBox_store_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Published before the range check, so -1 is also stored when the selection is
            // cleared.
            Language_String.program_store_index = listBox_store.SelectedIndex;
            int index = listBox_store.SelectedIndex;

            // No selection (-1) leaves the controls as they are.
            if ((index > 20) || (index < 0)) return;
            // Remembered for Save, which writes the controls back to this slot.
            SelectItem = index;
            textBox_Name.Text = Language_String.program_Title[index];
            
            // Refilling the items clears the selection, so the next assignment fires
            // comboBox_Battype_SelectedIndexChanged. That handler resets modes, cells and voltage
            // ranges to type defaults, and the lines below then overwrite them with the stored
            // values. Keep the order: battery type, then charge mode, then the sliders.
            comboBox_Battype.Items.Clear();
            comboBox_Battype.Items.AddRange(Language_String.batt_type);
            comboBox_Battype.SelectedIndex = Convert.ToInt32(Buffer1[index][1]);

            // The mode list must match the battery group before the stored mode index is applied.
            // Setting the index fires comboBox_ChargeMode_SelectedIndexChanged, which resets the
            // charge-current range and enables or disables the end-voltage sliders.
            if (Convert.ToInt32(Buffer1[index][1]) < 4)
            {
                comboBox_ChargeMode.Items.Clear();
                comboBox_ChargeMode.Items.AddRange(Language_String.li_mode_str);

                comboBox_ChargeMode.SelectedIndex = Convert.ToInt32(Buffer1[index][2]);
            }

            else if (Convert.ToInt32(Buffer1[index][1]) < 6)
            {
                comboBox_ChargeMode.Items.Clear();
                comboBox_ChargeMode.Items.AddRange(Language_String.ni_mode_str);

                comboBox_ChargeMode.SelectedIndex = Convert.ToInt32(Buffer1[index][2]);
            }

            else if (Convert.ToInt32(Buffer1[index][1]) == 6)
            {
                comboBox_ChargeMode.Items.Clear();
                comboBox_ChargeMode.Items.AddRange(Language_String.pb_mode_str);

                comboBox_ChargeMode.SelectedIndex = Convert.ToInt32(Buffer1[index][2]);
            }

            comboBox_CycMode.Items.Clear();
            comboBox_CycMode.Items.AddRange(Language_String.sys_cycle_item);
            comboBox_CycMode.SelectedIndex = Convert.ToInt32(Buffer1[index][3]);
            // The cell range is the one the battery-type handler just set: 1–6, 4–15 or 3–12.
            colorSlider_Cells.Value = Convert.ToInt32(Buffer1[index][4]);

            // The mode handler has just set the charge-current range. A stored value above its
            // maximum loads as the maximum (for example, 250 loads as 200 in mode 0); only the
            // upper side is clamped.
            if (Convert.ToInt32(Buffer1[index][5]) > colorSlider_ChargeCurrent.Maximum)
            {
                colorSlider_ChargeCurrent.Value = colorSlider_ChargeCurrent.Maximum;
            }
            else
            {
                colorSlider_ChargeCurrent.Value = Convert.ToInt32(Buffer1[index][5]);
            }

            colorSlider_Dischgcur.Value = Convert.ToInt32(Buffer1[index][6]);

            // The range is opened to 0–500 before assigning, so a stored value in that span fits
            // whatever range the type handler left. The narrower per-type range is applied
            // afterwards.
            colorSlider_Endvol.Maximum = 500;
            colorSlider_Endvol.Minimum = 0;
            colorSlider_Endvol.Value = Convert.ToInt32(Buffer1[index][7]);
            

            // Per-type limits for the end voltage; for example, a Lipo record storing 420 lies
            // inside 418–422. Types 4 and 5 keep 0–500.
            switch (Convert.ToInt32(Buffer1[index][1]))
            {
                case 0: //lipo
                    colorSlider_Endvol.Maximum = 422;
                    colorSlider_Endvol.Minimum = 418;
                    break;
                case 1: //liio
                    colorSlider_Endvol.Maximum = 412;
                    colorSlider_Endvol.Minimum = 408;
                    break;
                case 2: //life
                    colorSlider_Endvol.Maximum = 367;
                    colorSlider_Endvol.Minimum = 363;
                    break;
                case 3: //lihv
                    colorSlider_Endvol.Maximum = 437;
                    colorSlider_Endvol.Minimum = 433;
                    break;

                case 4: //NiMH
                    colorSlider_Endvol.Maximum = 500;
                    colorSlider_Endvol.Minimum = 0;
                    break;

                case 5: //NiCd
                    colorSlider_Endvol.Maximum = 500;
                    colorSlider_Endvol.Minimum = 0;
                    break;

                case 6: //Pb
                    colorSlider_Endvol.Maximum = 245;
                    colorSlider_Endvol.Minimum = 235;
                    break;

            }

            // Same pattern for the discharge end voltage: open the range, assign the stored value,
            // then narrow it by type.
            colorSlider_Disendvol.Maximum = 500;
            colorSlider_Disendvol.Minimum = 0;
            colorSlider_Disendvol.Value = Convert.ToInt32(Buffer1[index][8]);

            // For example, LiIo narrows to 290–330 and NiMH to 60–100.
            switch (Convert.ToInt32(Buffer1[index][1]))
            {
                case 0: //lipo
                    colorSlider_Disendvol.Maximum = 340;
                    colorSlider_Disendvol.Minimum = 300;
                    break;
                case 1: //liio
                    colorSlider_Disendvol.Maximum = 330;
                    colorSlider_Disendvol.Minimum = 290;
                    break;
                case 2: //life
                    colorSlider_Disendvol.Maximum = 300;
                    colorSlider_Disendvol.Minimum = 260;
                    break;
                case 3: //lihv
                    colorSlider_Disendvol.Maximum = 350;
                    colorSlider_Disendvol.Minimum = 310;
                    break;

                case 4: //NiMH
                    colorSlider_Disendvol.Maximum = 100;
                    colorSlider_Disendvol.Minimum = 60;
                    break;

                case 5: //NiCd
                    colorSlider_Disendvol.Maximum = 100;
                    colorSlider_Disendvol.Minimum = 60;
                    break;

                case 6: //Pb
                    colorSlider_Disendvol.Maximum = 200;
                    colorSlider_Disendvol.Minimum = 180;
                    break;

            }


            // These four keep the ranges set in the designer (cycles and repeak 1–3, trickle
            // 49–300, delta-peak 3–15); no handler here changes them.
            colorSlider_Cycles.Value = Convert.ToInt32(Buffer1[index][9]);
            colorSlider_Repeak.Value = Convert.ToInt32(Buffer1[index][10]);
            colorSlider_Trickle.Value = Convert.ToInt32(Buffer1[index][11]);
            colorSlider_Dpeak.Value = Convert.ToInt32(Buffer1[index][12]);

        }

        /// <summary>
        /// Applies defaults for a newly chosen battery type. It fills the charge-mode list, enables
        /// or disables the controls used only by types 4–5, sets the cell range, and loads
        /// end-voltage defaults and limits from DeviceDifferences.
        /// </summary>
        private void comboBox_Battype_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Publishes the chosen type index for code outside this form.
            Language_String.program_battType_index = comboBox_Battype.SelectedIndex;
            // Types 0–3 form the lithium group; -1 (no selection) also falls in this branch.
            if (comboBox_Battype.SelectedIndex < 4)
            {
                comboBox_ChargeMode.Items.Clear();
                comboBox_ChargeMode.Items.AddRange(Language_String.li_mode_str);
                // Selecting mode 0 fires comboBox_ChargeMode_SelectedIndexChanged, which resets
                // the charge current and the enabled state of the end-voltage sliders.
                comboBox_ChargeMode.SelectedIndex = 0;

                // Cycle mode, cycles, repeak, trickle and delta-peak are enabled only for types 4
                // and 5.
                comboBox_CycMode.Enabled = false;
                colorSlider_Cycles.Enabled = false;
                colorSlider_Repeak.Enabled = false;
                colorSlider_Trickle.Enabled = false;
                colorSlider_Dpeak.Enabled = false;


                colorSlider_Endvol.Enabled = true;
                // Minimum, then value, then maximum, so the default of 2 is set inside a range
                // that already includes it.
                colorSlider_Cells.Minimum = 1;
                colorSlider_Cells.Value = 2;
                colorSlider_Cells.Maximum = 6;

                switch (comboBox_Battype.SelectedIndex)
                {
                    case 0:
                        // Each list row holds minimum, default and maximum at ten times slider
                        // units. The range is opened to 0–500 so the default can be set first, and
                        // then it is narrowed; for example, an entry of 4200 becomes 420, shown as
                        // 4.20 V.
                        colorSlider_Endvol.Maximum = 500;
                        colorSlider_Endvol.Minimum = 0;
                        colorSlider_Endvol.Value = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Endvol.Maximum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Endvol.Minimum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][0] / 10;

                        colorSlider_Disendvol.Maximum = 500;
                        colorSlider_Disendvol.Minimum = 0;
                        colorSlider_Disendvol.Value = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Disendvol.Maximum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Disendvol.Minimum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][0] / 10;
                        break;
                    // Cases 1–3 repeat case 0, each using its own list row.
                    case 1:
                        colorSlider_Endvol.Maximum = 500;
                        colorSlider_Endvol.Minimum = 0;
                        colorSlider_Endvol.Value = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Endvol.Maximum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Endvol.Minimum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][0] / 10;

                        colorSlider_Disendvol.Maximum = 500;
                        colorSlider_Disendvol.Minimum = 0;
                        colorSlider_Disendvol.Value = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Disendvol.Maximum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Disendvol.Minimum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][0] / 10;
                        break;
                    case 2:
                        colorSlider_Endvol.Maximum = 500;
                        colorSlider_Endvol.Minimum = 0;
                        colorSlider_Endvol.Value = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Endvol.Maximum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Endvol.Minimum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][0] / 10;

                        colorSlider_Disendvol.Maximum = 500;
                        colorSlider_Disendvol.Minimum = 0;
                        colorSlider_Disendvol.Value = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Disendvol.Maximum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Disendvol.Minimum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][0] / 10;
                        break;
                    case 3:
                        colorSlider_Endvol.Maximum = 500;
                        colorSlider_Endvol.Minimum = 0;
                        colorSlider_Endvol.Value = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Endvol.Maximum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Endvol.Minimum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][0] / 10;

                        colorSlider_Disendvol.Maximum = 500;
                        colorSlider_Disendvol.Minimum = 0;
                        colorSlider_Disendvol.Value = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][1] / 10;
                        colorSlider_Disendvol.Maximum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][2] / 10;
                        colorSlider_Disendvol.Minimum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][0] / 10;

                        break;

                }

            }

            else if (comboBox_Battype.SelectedIndex < 6)
            {
                // Mode is dropped to 0 while the old list is still loaded; then the list is
                // replaced and mode 0 is selected again, which fires the mode handler for the new
                // type.
                if (comboBox_ChargeMode.SelectedIndex > 0)
                {
                    comboBox_ChargeMode.SelectedIndex = 0;
                }

                comboBox_ChargeMode.Items.Clear();
                comboBox_ChargeMode.Items.AddRange(Language_String.ni_mode_str);
                comboBox_ChargeMode.SelectedIndex = 0;

                comboBox_CycMode.Enabled = true;
                colorSlider_Cycles.Enabled = true;
                colorSlider_Repeak.Enabled = true;
                colorSlider_Trickle.Enabled = true;
                colorSlider_Dpeak.Enabled = true;

                // Types 4–5 allow 4–15 cells, with 4 as the default.
                colorSlider_Cells.Minimum = 4;
                colorSlider_Cells.Value = 4;
                colorSlider_Cells.Maximum = 15;

                // Only the discharge end voltage gets defaults here; the end-voltage slider keeps
                // its previous range, and the mode handler disables it for this group.
                colorSlider_Disendvol.Maximum = 500;
                colorSlider_Disendvol.Minimum = 0;
                colorSlider_Disendvol.Value = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][1] / 10;
                colorSlider_Disendvol.Maximum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][2] / 10;
                colorSlider_Disendvol.Minimum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][0] / 10;
                
            }
            else if (comboBox_Battype.SelectedIndex == 6)
            {
                // Same mode reset as the types 4–5 branch, using the Pb mode list.
                if (comboBox_ChargeMode.SelectedIndex > 0)
                {
                    comboBox_ChargeMode.SelectedIndex = 0;
                }

                comboBox_ChargeMode.Items.Clear();
                comboBox_ChargeMode.Items.AddRange(Language_String.pb_mode_str);
                comboBox_ChargeMode.SelectedIndex = 0;

                comboBox_CycMode.Enabled = false;
                colorSlider_Cycles.Enabled = false;
                colorSlider_Repeak.Enabled = false;
                colorSlider_Trickle.Enabled = false;
                colorSlider_Dpeak.Enabled = false;

                colorSlider_Endvol.Enabled = true;

                // Pb allows 3–12 cells, with 3 as the default; colorSlider_Cells_Scroll snaps
                // scroll positions within this range.
                colorSlider_Cells.Minimum = 3;
                colorSlider_Cells.Value = 3;
                colorSlider_Cells.Maximum = 12;

                // Pb loads both end-voltage defaults and limits from list row 6.
                colorSlider_Endvol.Maximum = 500;
                colorSlider_Endvol.Minimum = 0;
                colorSlider_Endvol.Value = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][1] / 10;
                colorSlider_Endvol.Maximum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][2] / 10;
                colorSlider_Endvol.Minimum = DeviceDifferences.EndCV_list[comboBox_Battype.SelectedIndex][0] / 10;

                colorSlider_Disendvol.Maximum = 500;
                colorSlider_Disendvol.Minimum = 0;
                colorSlider_Disendvol.Value = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][1] / 10;
                colorSlider_Disendvol.Maximum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][2] / 10;
                colorSlider_Disendvol.Minimum = DeviceDifferences.EndDV_list[comboBox_Battype.SelectedIndex][0] / 10;
                
            }
        }

        /// <summary>
        /// Copies the selected record into ChargeData for each channel chosen in Program_Select,
        /// converting units, then raises programselect. The designer also wires button1.Click to
        /// this handler.
        /// </summary>
        private void listBox_store_DoubleClick(object sender, EventArgs e)
        {
            int index = listBox_store.SelectedIndex;
            if (index < 0) return;

            // Bit mask of target channels; 0 means none were chosen and nothing is copied.
            int select = ps.Get_Program_Selection();
            if (select == 0) return;

            // Bit i selects channel i, and each pass shifts the mask right by one. For example, 5
            // (binary 0101) fills channels 0 and 2.
            for (int i = 0; i < 4; i++)
            {
                if ((select & 0x01) == 0)
                {
                    select >>= 1;
                    continue;
                }

                ChargeData.Type[i] = Convert.ToInt32(Buffer1[index][1]);
                ChargeData.Mode[i] = Convert.ToInt32(Buffer1[index][2]);
                ChargeData.Cells[i] = Convert.ToInt32(Buffer1[index][4]);
                // Tenths of an ampere times 100, so a stored 20 becomes 2000.
                ChargeData.Cur[i] = Convert.ToInt32(Buffer1[index][5]) * 100;
                ChargeData.dCur[i] = Convert.ToInt32(Buffer1[index][6]) * 100;
                ChargeData.Cycle_Count[i] = Convert.ToInt32(Buffer1[index][9]);
                // advCycway and advTrick are single values rather than per channel; every selected
                // pass writes the same record value.
                ChargeData.advCycway = Convert.ToInt32(Buffer1[index][3]);
                ChargeData.Peak_Sense[i] = Convert.ToInt32(Buffer1[index][12]);

                // Written into the row for the record's battery type; times 10 reverses the divide
                // by 10 in the battery-type handler, so 330 becomes 3300. Later defaults for this
                // type, loaded by comboBox_Battype_SelectedIndexChanged, come from these values.
                DeviceDifferences.EndDV_list[ChargeData.Type[i]][1] = Convert.ToInt32(Buffer1[index][8]) * 10;
                DeviceDifferences.EndCV_list[ChargeData.Type[i]][1] = Convert.ToInt32(Buffer1[index][7]) * 10;


                // Values of 49 and below mean trickle off and are sent as 0.
                if (Convert.ToInt32(Buffer1[index][11]) > 49)
                    ChargeData.advTrick = Convert.ToInt32(Buffer1[index][11]);
                else
                    ChargeData.advTrick = 0;

                ChargeData.RPeak_Count[i] = Convert.ToInt32(Buffer1[index][10]);
                select >>= 1;

            }

            // Raised once, after all chosen channels have been filled.
            programselect(true);
        }

        /// <summary>
        /// Load handler wired by the designer; it does nothing.
        /// </summary>
        private void ProgramWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Scroll handler for the discharge-current slider; it does nothing.
        /// </summary>
        private void colorSlider_Dischgcur_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Sets the charge-current range and which end-voltage slider is enabled for the chosen
        /// mode within each battery group, and publishes the mode index.
        /// </summary>
        private void comboBox_ChargeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Language_String.program_mode_index = comboBox_ChargeMode.SelectedIndex;
           // Lithium group; -1 (no type selected) also takes this branch because the test is less
           // than 4.
           if (comboBox_Battype.SelectedIndex < 4) //Li-xx
           {
               // Every group starts with a current range of 1–200 (0.1–20.0 A) and a value of 2,
               // discarding the current shown. listBox_store_SelectedIndexChanged assigns the
               // stored current only after this handler has run.
               colorSlider_ChargeCurrent.Minimum = 1;
               colorSlider_ChargeCurrent.Value = 2;
               colorSlider_ChargeCurrent.Maximum = 200;

                switch (comboBox_ChargeMode.SelectedIndex)
                {
                    case 0: //balanced charge
                        colorSlider_Endvol.Enabled = true;
                        colorSlider_Disendvol.Enabled =  false;
                        break;
                    case 1: //Fast charge
                        colorSlider_Endvol.Enabled = true;
                        colorSlider_Disendvol.Enabled = false;
                        break;
                    case 2: //Storage charge
                        colorSlider_Endvol.Enabled = false;
                        colorSlider_Disendvol.Enabled = false;
                        break;
                    case 3: //Discharge
                        colorSlider_Endvol.Enabled = false;
                        colorSlider_Disendvol.Enabled = true;
                        break;
                    // Lithium mode 4 uses 200–350 (20.0–35.0 A) with a default of 200.
                    case 4:
                        colorSlider_Endvol.Enabled = true;
                        colorSlider_Disendvol.Enabled = false;
                        colorSlider_ChargeCurrent.Maximum = 350;
                        colorSlider_ChargeCurrent.Minimum = 200;
                        colorSlider_ChargeCurrent.Value = 200;
                        break;
                }
            }
           else if (comboBox_Battype.SelectedIndex >= 6)
           {
               colorSlider_ChargeCurrent.Minimum = 1;
               colorSlider_ChargeCurrent.Value = 2;
               colorSlider_ChargeCurrent.Maximum = 200;

               switch (comboBox_ChargeMode.SelectedIndex)
               {
                   case 0:
                       colorSlider_Endvol.Enabled = true;
                       colorSlider_Disendvol.Enabled = false;
                       break;
                   case 1:
                       colorSlider_Endvol.Enabled = true;
                       colorSlider_Disendvol.Enabled = false;
                       break;
                   case 2:
                       colorSlider_Endvol.Enabled = true;
                       colorSlider_Disendvol.Enabled = false;
                       break;
                   case 3: //Discharge
                       colorSlider_Endvol.Enabled = false;
                       colorSlider_Disendvol.Enabled = true;
                       break;

               }
           }
           else // NiCd and NiMH
           {
               colorSlider_ChargeCurrent.Minimum = 1;
               colorSlider_ChargeCurrent.Value = 2;
               colorSlider_ChargeCurrent.Maximum = 200;

               switch (comboBox_ChargeMode.SelectedIndex)
               {
                   case 0: //charge
                       colorSlider_Endvol.Enabled = false;
                       colorSlider_Disendvol.Enabled = false;
                       break;
                   case 1:
                       colorSlider_Endvol.Enabled = false;
                       colorSlider_Disendvol.Enabled = false;
                       break;
                   case 2:
                       colorSlider_Endvol.Enabled = false;
                       colorSlider_Disendvol.Enabled = true;
                       break; 
                   case 3:
                       colorSlider_Endvol.Enabled = false;
                       colorSlider_Disendvol.Enabled = true;
                       break;

                   case 4: //discharge
                       colorSlider_Endvol.Enabled = false;
                       colorSlider_Disendvol.Enabled = true;
                       break;

               }
           }

        }

        /// <summary>
        /// For Pb only, snaps the cell count while scrolling: 4–5 and 7–8 go to 6, and 9–12 go to
        /// 12. For example, 8 becomes 6 and 10 becomes 12, while 3 and 6 stay as they are.
        /// </summary>
        private void colorSlider_Cells_Scroll(object sender, ScrollEventArgs e)
        {
            if (comboBox_Battype.SelectedIndex == 6) //pb
            {
                if ((colorSlider_Cells.Value > 3) && (colorSlider_Cells.Value < 6))
                {
                    colorSlider_Cells.Value = 6;
                }
                else if ((colorSlider_Cells.Value > 6) && (colorSlider_Cells.Value < 9))
                {
                    colorSlider_Cells.Value = 6;
                }
                else if ((colorSlider_Cells.Value >= 9) && (colorSlider_Cells.Value <= 12))
                {
                    colorSlider_Cells.Value = 12;
                }
            }
        }

    }
}
