/*
 * Localizes the open forms: the current UI culture picks which translated resources a form and its
 * child controls get, and the chosen culture is saved to the user settings. LoadLanguage applies
 * the form's own resources and then walks its controls recursively, copying resource values onto
 * each one. Some named labels, picture boxes and combo boxes are then set from connection state,
 * battery type and the Language_String tables instead. Call SetDefaultLanguage before
 * LoadLanguage, because the resource lookup uses the UI culture that is current at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using ChargeMaster3.Properties;
using System.Threading;
using System.Globalization;

namespace ChargeMaster3
{
    class MultiLanguage
    {
        /// <summary>
        /// Holds the culture name last passed to SetDefaultLanguage; it starts as "en-US" and
        /// nothing here reads it back from the settings.
        /// </summary>
        public static string DefaultLanguage = "en-US"; //default language

        /// <summary>
        /// If lang is not a known culture name, the CultureInfo constructor throws before any field
        /// or setting changes; only the calling thread's UI culture is switched.
        /// </summary>
        public static void SetDefaultLanguage(string lang)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            DefaultLanguage = lang;
            Properties.Settings.Default.DefaultLanguage = lang;
            // Save writes the value to the user settings so it is kept after the application
            // closes.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// A null form is ignored, and formType picks the resource set, which is read in the
        /// thread's current UI culture.
        /// </summary>
        public static void LoadLanguage(Form form, Type formType)
        {
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(formType);
                // "$this" is the designer's resource key for the form itself, so the form's own
                // properties, such as its caption, are set here.
                resources.ApplyResources(form, "$this");

                //Loading
                Loading(form, resources);
            }
        }

        /// <summary>
        /// Sets up one control by its type, then applies resources to each child and recurses into
        /// it; a child's special case therefore runs after its resource values and overrides them.
        /// </summary>
        private static void Loading(Control control, ComponentResourceManager resources)
        {
            if (control is Label)//Setup label text
            {
                // This label gets the device name plus the connected text, or only the
                // not-connected text; no switch case below matches it.
                if (control.Name == "label_usbstate")
                {
                    var l = (Label)control;
                    if (ChargeData.DeviceFounded == true)
                    {
                        l.Text = ChargeData.charge_name + Language_String.connected;
                    }
                    else
                    {
                        l.Text = Language_String.not_connected;
                    }
                }


                switch (control.Name)
                {
                    case "label_Battery":
                        {
                            Label l = (Label)control;
                            // The resources applied just before may include a Location; this puts
                            // the label back at the point stored in Form_info.
                            l.Location = Form_info.label_Battery_Point;
                            // The flag chooses between two images, so the image follows the
                            // language setting, not the resources.
                            if (Language_String.setLanguageFlag == true)
                            {
                                l.Image = Language_String.battery_Analyzer_img_01;
                            }
                            else
                            {
                                l.Image = Language_String.battery_Analyzer_img_02;
                            }
                        }
                        break;
                    case "label_ChargeMain":
                        {
                            Label l = (Label)control;
                            l.Location = Form_info.label_ChargeMain_Point;
                            l.Image = Language_String.charge_img_01;
                        }
                        break;
                    case "label_SystemMain":
                        {
                            Label l = (Label)control;
                            l.Location = Form_info.label_SystemMain_Point;
                            if (Language_String.setLanguageFlag == true)
                            {
                                l.Image = Language_String.system_img_02;
                            }
                            else
                            {
                                l.Image = Language_String.system_img_01;
                            }
                        }
                        break;
                    case "label_HelpMain":
                        {
                            Label l = (Label)control;
                            l.Location = Form_info.label_HelpMain_Point;
                            l.Image = Language_String.help_img_01;
                        }
                        break;
                    case "label_ver":
                        {
                            Label l = (Label)control;
                            // Shows the version with a "V" prefix, replacing any resource text.
                            l.Text = "V" + ChargeMaster3.DeviceDifferences.version;
                        }
                        break;
                }
            }
            else if (control is PictureBox)//Setup picturebox image
            {
                if (control.Name == "product_pic")
                {
                    // The image is only replaced when no device is found; otherwise the picture
                    // box keeps the image it already has.
                    if (ChargeData.DeviceFounded == false)
                    {
                        var p = (PictureBox)control;
                        p.Image = Language_String.image_No_Device;
                    }
                }
            }
            else if (control is ComboBox)//Setup combo item
            {
                var c = (ComboBox)control;
                switch (c.Name)
                {
                    case "combo_cyclemode":
                        {
                            // Clearing and then adding the items rebuilds the list in the current
                            // language; selecting index 0 throws if the added array is empty.
                            c.Items.Clear();
                            {
                                c.Items.AddRange(Language_String.sys_cycle_item);
                            }
                            c.SelectedIndex = 0;
                        }
                        break;
                    case "comboBox_Graph":
                        {
                            c.Items.Clear();
                            {
                                c.Items.AddRange(Language_String.batt_Graph_str);
                            }
                            c.SelectedIndex = 0;
                        }
                        break;
                    case "comboBox_ChargeMode":
                        {
                            c.Items.Clear();
                            // The battery type index chooses the list: 0 to 3 gives li_mode_str, 6
                            // gives pb_mode_str, and 4, 5 or anything above 6 gives ni_mode_str.
                            if (Language_String.program_battType_index < 4)
                            {
                                c.Items.AddRange(Language_String.li_mode_str);
                            }
                            else
                            {

                                if (Language_String.program_battType_index == 6)
                                {
                                    c.Items.AddRange(Language_String.pb_mode_str);
                                }
                                else
                                {
                                    c.Items.AddRange(Language_String.ni_mode_str);
                                }

                            }

                            // The earlier mode index is restored, so it must be within the chosen
                            // list's item count or the setter throws.
                            c.SelectedIndex = Language_String.program_mode_index;
                        }
                        break;
                }
            }
            else if (control is MenuStrip)//Menu
            {
                // The strip's own resources come first, then each top-level item and its nested
                // drop-downs.
                resources.ApplyResources(control, control.Name);
                MenuStrip menuStrip = (MenuStrip)control;

                if (menuStrip.Items.Count > 0)
                {
                    // Items other than ToolStripMenuItem (a separator) have no texts and are skipped.
                    foreach (ToolStripItem item in menuStrip.Items)
                    {
                        Loading(item as ToolStripMenuItem, resources);
                    }
                }
            }
            else if (control is StatusStrip)//Statuss
            {
                resources.ApplyResources(control, control.Name);
                StatusStrip statusStrip = (StatusStrip)control;

                // Only the status strip's top-level items are localized; drop-downs under them are
                // not walked.
                foreach (ToolStripItem item in statusStrip.Items)
                {
                    resources.ApplyResources(item, item.Name);
                }
            }
            else if (control is Button)
            {
                resources.ApplyResources(control, control.Name);
            }

            // Every child gets this, including those handled above; menu and status items are not
            // in Controls, so they are reached only through the branches above.
            foreach (Control subControl in control.Controls)
            {
                resources.ApplyResources(subControl, subControl.Name);
                Loading(subControl, resources);
            }
        }

        /// <summary>
        /// Applies an item's resources and recurses through nested drop-downs to any depth; a null
        /// item, produced by the as cast for non-menu items, does nothing.
        /// </summary>
        private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                if (item.DropDownItems.Count > 0)
                {
                    // Drop-down items are taken the same way; a ToolStripSeparator is skipped.
                    foreach (ToolStripItem subItem in item.DropDownItems)
                    {
                        Loading(subItem as ToolStripMenuItem, resources);
                    }
                }

            }
        }
    }
}
