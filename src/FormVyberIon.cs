/*
 * Shows a modal choice dialog: the constructor fills the combo box from options and preselects
 * index selected. OK copies the combo's SelectedIndex, or -1 if nothing is chosen, into
 * selected_pos, which the caller reads after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MPHTool
{
    public partial class FormVyberIon : Form
    {
        public int selected_pos;
        public FormVyberIon(List<string> options, int selected)
        {
            InitializeComponent();
            selected_pos = selected;
            for (int i = 0; i < options.Count; i++)
            {
                comboBoxIon.Items.Add(options[i]);
                if (i == selected)
                {
                    comboBoxIon.SelectedIndex = i;
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            selected_pos = comboBoxIon.SelectedIndex;
        }
    }
}
