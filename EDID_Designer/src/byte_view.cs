/*
 * Shows the form's current 128-byte block as an 8 × 16 grid of hex strings and pages through the
 * blocks. The Next and Prev buttons change current_block, have the main form load that block
 * through byteViewerGetBlock, and then rebuild the grid from mainForm.block. readgrid turns the
 * cells back into bytes and copies them into the same block array.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;

namespace EDID_Designer
{
    public partial class byte_view : Form
    {
        private Form1 mainForm;
        private byte[] array;
        private byte[] val;
        private int current_block = 0;
        private int num_blocks = 1;

        public byte_view(Form1 fm, int numblocks)
        {
            InitializeComponent();
            this.mainForm = fm;
            num_blocks = numblocks;

            // The view opens at block 0, so Prev starts disabled; Next is enabled only when more
            // than one block exists.
            tbNextExt.Enabled = false;
            tbPrevBlock.Enabled = false;
            if (num_blocks > 1)
                tbNextExt.Enabled = true;

            displayGrid();
        }

        private void displayGrid()
        {

            array = new byte[128];
            val = new byte[2];

            dataGridView1.Rows.Clear();
            // Columns 00 to 0F are added only once; later redraws replace just the eight rows.
            if (dataGridView1.Columns.Count == 0)
                for (int i = 0; i < 16; i++)
                {
                    String s = String.Format("{0:X2}", i);          // C#, stupid int -> hex
                    dataGridView1.Columns.Add(s, s);
                    dataGridView1.AutoResizeColumn(i);
                }

            for (int i = 0; i < 8; i++)
            {
                String[] row = new String[16];
                for (int j = 0; j < 16; j++)
                {
                    row[j] = String.Format("{0:X2}", mainForm.block[i * 16 + j]);
                }

                dataGridView1.Rows.Add(row);
                dataGridView1.Rows[i].HeaderCell.Value = String.Format("{0:x2}", i);
            }

            // Editing is allowed only when the main form's EDID_enable is set. Otherwise the grid
            // stays read-only, as set in the designer.
            if (mainForm.EDID_enable)
            {
                dataGridView1.Enabled = true;
                dataGridView1.ReadOnly = false;
                dataGridView1.EditMode = DataGridViewEditMode.EditOnKeystroke;
            }
        }

        private void readgrid()
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                for (int j = 0; j < dataGridView1.ColumnCount; j++)
                {
                    string s1 = (string)dataGridView1[j, i].Value;
                    val = ASCIIEncoding.ASCII.GetBytes(s1);
                    // Each cell holds two uppercase hex digits. Subtracting 0x30 gives 0–9 for
                    // digits and 17–22 for A–F, and subtracting 7 more maps the letters to 10–15.
                    // Example: "3F" gives 3 × 16 + 15 = 63.
                    byte temp1 = (byte)(val[0] - 0x30);
                    if (temp1 > 9) temp1 -= 7;
                    byte temp2 = (byte)(val[1] - 0x30);
                    if (temp2 > 9) temp2 -= 7;

                    array[i * dataGridView1.ColumnCount + j] = (byte)((temp1 * 0x10) + temp2);
                    // now ready to copy datatab to internal arrays
                    Array.Copy(array, mainForm.block, 128);
                }
            }
        }

        private void tbNextExt_Click(object sender, EventArgs e)
        {
            current_block++;

            tbNextExt.Enabled = false;
            tbPrevBlock.Enabled = false;
            // Next stays enabled while a later block exists, and Prev while the view is past block
            // 0. Example: with 2 blocks, Next moves to block 1, disables Next and enables Prev.
            if (num_blocks > current_block+1)
                tbNextExt.Enabled = true;
            if (current_block > 0)
                tbPrevBlock.Enabled = true;


            mainForm.byteViewerGetBlock(current_block);
            displayGrid();
        }

        private void tbPrevBlock_Click(object sender, EventArgs e)
        {
            current_block--;

            tbNextExt.Enabled = false;
            tbPrevBlock.Enabled = false;
            if (num_blocks > current_block + 1)
                tbNextExt.Enabled = true;
            if (current_block > 0)
                tbPrevBlock.Enabled = true;

            mainForm.byteViewerGetBlock(current_block);
            displayGrid();
        }
    }
}
