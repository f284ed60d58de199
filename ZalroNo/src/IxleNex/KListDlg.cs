/*
 * A modal picker that shows a list of strings with a caption. It records the items and settings in
 * the constructor and fills the list box only on Load, in single or multi-select mode. OK and
 * Cancel set DialogResult before closing, so the caller reads the selection afterwards through the
 * getters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalroNo.IxleNex
{
    public partial class KListDlg : KDialog
    {
        private List<string> items = new List<string>();
        private bool singleSelect = true;
        private string dlgTitle = string.Empty;
        private string dlgText = string.Empty;
        /// <summary>
        /// The items are copied into a private list, so later changes to lst do not reach the
        /// dialog.
        /// </summary>
        public KListDlg(List<string> lst, string title, string listTitle, bool singleselect=true)
        {
            InitializeComponent();
            items.AddRange(lst);

            singleSelect = singleselect;
            dlgTitle = title;
            dlgText = listTitle;
        }

        /// <summary>
        /// returns list box' selectedindex
        /// </summary>
        public int GetSelectedIndex()
        {
            return lbItems.SelectedIndex;
        }
        public ListBox.SelectedIndexCollection GetSelectedIndices()
        {
            // The collection belongs to the list box, so it reflects whatever is selected at the
            // time it is read.
            return lbItems.SelectedIndices;
        }

        /// <summary>
        /// Lays the items out in n columns of equal width across the list box.
        /// </summary>
        public void SetNumColumns(int n)
        {
            lbItems.MultiColumn = n > 1;
            // With the list box's 206-pixel width and n=2, each column is 103 wide. With n=1,
            // MultiColumn is off.
            lbItems.ColumnWidth = lbItems.Width / n;
        }

        private void KListDlg_Load(object sender, EventArgs e)
        {
            this.Text = dlgTitle;
            lblList.Text = dlgText;

            if (singleSelect)
            {
                lbItems.SelectionMode = SelectionMode.One;
            }
            else
            {
                lbItems.SelectionMode = SelectionMode.MultiSimple;
            }

            // Clearing first lets a repeat Load show the stored items exactly once.
            lbItems.Items.Clear();
            foreach (string str in items)
            {
                lbItems.Items.Add(str);
            }

        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so the result is in place when the caller's
            // ShowDialog returns.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
