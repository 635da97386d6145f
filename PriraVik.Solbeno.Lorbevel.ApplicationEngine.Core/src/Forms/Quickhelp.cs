/*
 * Shows a modal quick-help popup. It lists glossary titles from the GlossaryText resources for the
 * current UI culture, narrows that list by a search substring, opens a GlossaryText dialog for a
 * clicked row, and offers links that open country URLs or send application commands. The
 * constructor reads a flag from the default meter into gpr3Epic1, and both glossary builders use
 * it to hide keys that start with GLOSSARY_DIA or GLOSSARY_NONE_STD_PACKAGING. ShowHelp fills the
 * grid and sets label5's visibility before it blocks in ShowDialog.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System.Resources;
using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class QuickHelp : PopupFormBase
    {
        /// <summary>
        /// Set only in the constructor; it is true only when the default-meter table has at least
        /// one row and that first row's flag is set.
        /// </summary>
        private bool gpr3Epic1;

        public QuickHelp(IController controller) : base(controller)
        {
            InitializeComponent();

            cGlossaryItem.LinkColor = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.PriraVikColor_Purple;

            // If the table is null, the ?. makes Count null, and null > 0 is false, so a missing
            // or empty table leaves the flag false; the using block disposes the table once the
            // flag is read.
            using (DataSets.UtilityDataSet.MeterDataTable meterDataTable = controller.UtilityAdapter.MeterListByDefaultFlag(true))
                gpr3Epic1 = meterDataTable?.Count > 0 ? meterDataTable[0].IsGPR3_OFFERING_SVCOPTIONenabled : false;
        }

        /// <summary>
        /// The grid and link visibility are prepared before ShowDialog because the dialog call
        /// blocks until the form closes.
        /// </summary>
        public void ShowHelp(IWin32Window owner)
        {
            prepareGlossaries();
            prepareLinks();
            ShowDialog(owner);
        }

        /// <summary>
        /// The row index is mapped back to the bound GlossaryItem, and a null item opens nothing;
        /// only PriraVikException goes to the controller, so other exceptions propagate.
        /// </summary>
        private void dgGlossary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                GlossaryItem item = Utils.DataGridViewRowObject<GlossaryItem>(dgGlossary, e.RowIndex);
                if (item != null)
                {
                    GlossaryText dialog = new GlossaryText(Controller);
                    dialog.ShowGlossary(this, item.Id, true);
                }
            }
            catch (PriraVikException exception)
            {
                Controller.HandleException(exception);
            }
        }

        private void prepareGlossaries()
        {
            // With tryParents set to true, the resource manager falls back to parent cultures; if
            // it still finds no set, the grid keeps whatever it had.
            ResourceSet set = Properties.GlossaryText.ResourceManager.GetResourceSet(System.Threading.Thread.CurrentThread.CurrentUICulture, true, true);

                if (set != null)
            {
                List<GlossaryItem> list = new List<GlossaryItem>();
                foreach (DictionaryEntry entry in set)
                {
                    string glossaryKey = (string)entry.Key;
                    if (!gpr3Epic1
                        || (!glossaryKey.StartsWith("GLOSSARY_DIA") && !glossaryKey.StartsWith("GLOSSARY_NONE_STD_PACKAGING")))
                    {
                        // Only keys ending in _TITLE become rows, and the id is the key minus that
                        // suffix; for example, "GLOSSARY_X_TITLE" gives the id "GLOSSARY_X", which
                        // is later passed to ShowGlossary.
                        if (glossaryKey.EndsWith("_TITLE"))
                        {
                            string id = glossaryKey.Substring(0, glossaryKey.Length - "_TITLE".Length);
                            string title = (string)entry.Value;
                            list.Add(new GlossaryItem(title, id));
                        }
                    }
                }
                // String.CompareTo uses culture-sensitive comparison, so the title order follows
                // the current culture.
                list.Sort((g1, g2) => { return g1.Title.CompareTo(g2.Title); });

                // Column auto-generation is turned off so the grid shows only cGlossaryItem, which
                // binds to Title.
                dgGlossary.AutoGenerateColumns = false;

                dgGlossary.DataSource = list;
            }
        }

        private void prepareLinks()
        {
            // label5 is shown only when account meter settings are returned and their flag is
            // true; null settings hide it.
            label5.Visible = Controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(Controller.User.DefaultMeterNumber, Controller.User.DefaultAccountNumber)?.ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled ?? false;
        }

        /// <summary>
        /// Repeats the key filtering of prepareGlossaries and adds a case-insensitive substring
        /// match on the title; empty search text matches every title, because Contains of an empty
        /// string is true.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            noResultsFound.Visible = false;
            button_show_all.Visible = false;
            dgGlossary.Visible = true;
            ResourceSet set = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.GlossaryText.ResourceManager.GetResourceSet(System.Threading.Thread.CurrentThread.CurrentUICulture, true, true);

            if (set != null)
            {
                List<GlossaryItem> list = new List<GlossaryItem>();
                foreach (DictionaryEntry entry in set)
                {
                    string glossaryKey = (string)entry.Key;
                    if (!gpr3Epic1
                        || (!glossaryKey.StartsWith("GLOSSARY_DIA") && !glossaryKey.StartsWith("GLOSSARY_NONE_STD_PACKAGING")))
                    {
                        if (glossaryKey.EndsWith("_TITLE"))
                        {
                            string id = glossaryKey.Substring(0, glossaryKey.Length - "_TITLE".Length);
                            string title = (string)entry.Value;
                            if (title.ToLower().Contains(priraVikTextBox1.Text.ToLower()))
                            {
                                list.Add(new GlossaryItem(title, id));
                            }
                        }
                    }
                }
                // When nothing matches, the grid is unbound and hidden, and the message and the
                // show-all button take its place.
                if (list.Count == 0)
                {
                    dgGlossary.DataSource = null;
                    noResultsFound.Text = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources.QUICK_HELP_NO_RESULTS_FOUND;
                    noResultsFound.Visible = true;
                    button_show_all.Visible = true;
                    dgGlossary.Visible = false;
                }
                else
                {
                    list.Sort((g1, g2) => { return g1.Title.CompareTo(g2.Title); });
                    dgGlossary.AutoGenerateColumns = false;
                    dgGlossary.DataSource = list;
                }
            }


        }

        /// <summary>
        /// Clears the search text and then reruns the search, which with empty text lists every
        /// title again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            priraVikTextBox1.Text = string.Empty;
            button_show_all.Visible = false;
            noResultsFound.Visible = false;
            dgGlossary.Visible = true;
            btnGo_Click(sender, e);
        }

        /// <summary>
        /// Holds one grid row; it is immutable, and its Title property is what the cGlossaryItem
        /// column binds to by name.
        /// </summary>
        private class GlossaryItem
        {
            private string title;
            private string id;

            internal GlossaryItem(string title, string id)
            {
                this.title = title;
                this.id = id;
            }

            public string Title
            {
                get { return title; }
            }

            public string Id
            {
                get { return id; }
            }
        }

        /// <summary>
        /// label1 to label4 each mark themselves visited and open a country-specific URL taken from
        /// Settings.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.LaunchPriraVikUrlForCountry(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.urlAccessPriraVik);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.LaunchPriraVikUrlForCountry(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.urlContacPriraVik);
        }

        private void label3_Click(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.LaunchPriraVikUrlForCountry(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.urlOrderSupplies);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.LaunchPriraVikUrlForCountry(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.urlShippingDocuments);
        }

        /// <summary>
        /// Unlike the other labels, this one sends an application command rather than opening a
        /// URL.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.HandleCommand(ApplicationCommand.HelpEtdPsduGtm, CommandSource.Link);
        }

        /// <summary>
        /// The About link does not mark itself visited and reports its command source as Menu.
        /// </summary>
        private void lnkLblAbout_Click(object sender, EventArgs e)
        {
            Controller.HandleCommand(ApplicationCommand.HelpAbout, CommandSource.Menu);
        }

        /// <summary>
        /// These two handlers are attached to LinkClicked rather than Click but otherwise behave
        /// like the label handlers.
        /// </summary>
        private void priraVikLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.LaunchPriraVikUrlForCountry(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.urlCNiClearLink);
        }

        private void priraVikLinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((LinkLabel)sender).LinkVisited = true;
            Controller.LaunchPriraVikUrlForCountry(PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Settings.Default.urlCarriageLink);
        }
    }
}
