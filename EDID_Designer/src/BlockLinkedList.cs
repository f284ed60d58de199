/*
 * Keeps the CEA data blocks of an EDID extension as doubly linked lists of byte arrays, one list
 * per block kind, each with a movable current node and a 1-based position counter. AddNode inserts
 * after the current node and makes the new node current, delNode unlinks the current node and
 * steps to a neighbour, and GoTo walks one node at a time. total_bytes and copy_blocks use GoTo to
 * visit every node and then return to the old position. Subclasses move the current block's bytes
 * to and from Windows Forms controls: fill_ methods decode the bytes into controls and extract_
 * methods encode the controls back into the block. Except for DTDs, which are fixed 18-byte
 * records, the low five bits of a block's first byte give its payload length, and sizing and
 * copying rely on that.
 */
using System;
using System.Linq;

namespace EDID_Designer
{
    /// <summary>
    /// One node of a list: a private copy of one block's raw bytes plus links to its neighbours.
    /// </summary>
    public class CEA_block
    {
        /// <summary>
        /// Raw block bytes; index 0 is the header, whose low five bits the list code reads as the
        /// payload length.
        /// </summary>
        public byte[] indices = null;
        /// <summary>
        /// List position of the native video entry; fill_Video_control sets it when it finds an
        /// entry with bit 7 set, otherwise it stays 0.
        /// </summary>
        public int native_index = 0;
        protected CEA_block next_video = null;
        protected CEA_block prev_video = null;

        /// <summary>
        /// Copies k bytes of arr, starting at start, so later changes to arr do not affect the
        /// node; arr must hold at least start + k bytes. The neighbour links are only stored here:
        /// the caller must point the neighbours back at this node.
        /// </summary>
        public CEA_block(CEA_block PrevNode, CEA_block NextNode, byte[] arr, int start, int k)
        {
            prev_video = PrevNode;
            next_video = NextNode;
            // set native format to default
            native_index = 0;
            //create video block list to private byte array
            indices = new byte[k];
            // The new array is sized by k, so the loop copies exactly k bytes.
            for (int i = 0; i < indices.Length; ++i)
            {
                indices[i] = arr[start + i];
            }
        }

        public CEA_block Previous
        {
            get
            {
                return prev_video;
            }
            set
            {
                prev_video = value;
            }
        }
        public CEA_block Next
        {
            get
            {
                return next_video;
            }
            set
            {
                next_video = value;
            }
        }
    }

    /// <summary>
    /// Doubly linked list with a cursor; positions run from 1 to iCount, and 0 means empty.
    /// </summary>
    public class BlockLinkedList
    {
        /// <summary>
        /// Number of nodes; AddNode and delNode keep it in step with the links.
        /// </summary>
        public int iCount = 0;
        /// <summary>
        /// 1-based position of nCurrent, changed on every insert, delete and step so that GoTo can
        /// count its way to a node.
        /// </summary>
        public int iCurrent = 0;
        public CEA_block nCurrent;

        public int Count
        {
            get
            {
                return iCount;
            }
        }
        public CEA_block CurrentNode
        {
            get
            {
                return nCurrent;
            }
        }
        public int CurrentNodeIndex
        {
            get
            {
                return iCurrent;
            }
        }

        /// <summary>
        /// Inserts a node built from arr[start..start+k) directly after the current node and makes
        /// it current. Example: on a list of 3 with the cursor on node 2, the new node becomes node
        /// 3, the old node 3 becomes node 4, iCount becomes 4 and iCurrent becomes 3.
        /// </summary>
        public void AddNode(byte[] arr, int start, int k)
        {
            if (iCount == 0)
            {

                nCurrent = new CEA_block(null, null, arr, start, k);
                //Current Node is the node;
            }
            else
            {
                // Appending at the tail needs no back-link repair; inserting in the middle must
                // also relink the old successor.
                if (nCurrent.Next == null)
                {
                    //Current's Next is the node;
                    //Node's Previous is Current;
                    //Node's Next is null
                    nCurrent = nCurrent.Next = new CEA_block(nCurrent, null, arr, start, k);
                }
                else
                {
                    //Node's Previous is Current
                    //Node's Next is Current's Next
                    //OldNext's Previous is Node
                    //Current's Next is the Node;
                    CEA_block oldNext = nCurrent.Next;
                    // The constructor already links the new node to both neighbours; the
                    // assignment chain then links the old current forward to it and moves the
                    // cursor onto it.
                    nCurrent = nCurrent.Next = new CEA_block(nCurrent, nCurrent.Next, arr, start, k);
                    // Without this back-link, stepping backward from the old successor would skip
                    // the new node.
                    oldNext.Previous = nCurrent;
                }
            }
            ++iCount;
            ++iCurrent;
        }

        /// <summary>
        /// Removes the current node and moves the cursor to a neighbour; on an empty list it does
        /// nothing.
        /// </summary>
        public void delNode()
        {
            if (iCount == 0)
            {
                return;
            }
            // Deleting the head moves the cursor forward, so iCurrent keeps its value of 1 unless
            // the list becomes empty.
            if (nCurrent.Previous == null)
            {
                //nothing before us, ie we are deleting the head
                //Head's next is the new head
                //New Head's Previous is null
                nCurrent = nCurrent.Next;
                // A null here means the deleted head was the only node, so the position drops to
                // 0.
                if (nCurrent != null)
                {
                    nCurrent.Previous = null;
                }
                else
                {
                    --iCurrent;
                }
                // force garbage coolection
                System.GC.Collect();
            }
            else if (nCurrent.Next == null)
            {
                //Previous's next is null
                //New Current is Previous
                nCurrent = nCurrent.Previous;
                // Cuts the old tail off; once neither neighbour points at it, the removed node can
                // no longer be reached.
                nCurrent.Next = null;

                // force garbage coolection
                System.GC.Collect();

                --iCurrent;
            }
            else
            {
                //RemNode's next's previous is RemNode's Previous
                //RemNode's Previous's Next is RemNode's Next
                CEA_block oldNext = nCurrent.Next;
                // In the middle case the cursor moves back to the predecessor, and the two
                // surviving neighbours are joined across the gap.
                nCurrent = nCurrent.Previous;
                oldNext.Previous = nCurrent;
                nCurrent.Next = oldNext;

                // force garbage coolection
                System.GC.Collect();

                --iCurrent;
            }
            // Each branch removes exactly one node.
            --iCount;

        }

        /// <summary>
        /// Empties the list by deleting the current node until none remain, which leaves nCurrent
        /// null.
        /// </summary>
        public void del_LLS()
        {
            while (iCount > 0)
            {
                delNode();
            }
        }

        public void ToNext()
        {
            if (nCurrent == null)
            {
                return;
            }

            if (nCurrent.Next == null)
                return;
            nCurrent = nCurrent.Next;
            ++iCurrent;
        }

        public void ToPrevious()
        {
            if (nCurrent == null)
            {
                return;
            }

            if (nCurrent.Previous == null)
                return;
            nCurrent = nCurrent.Previous;
            --iCurrent;
        }

        /// <summary>
        /// Moves the cursor to a 1-based position one step at a time. If ToNext or ToPrevious
        /// cannot move because a list end was reached, iCurrent stops changing and the loop breaks,
        /// so an index out of range leaves the cursor on the nearest end.
        /// </summary>
        public void GoTo(int index)
        {
            int old_index = iCurrent;

            if (iCurrent < index)
            {
                while (iCurrent < index)
                {
                    ToNext();
                    // A step that did not move means the cursor is at the head or the tail.
                    if (old_index == iCurrent) break;
                    old_index = iCurrent;
                }
            }
            else if (iCurrent > index)
            {
                while (iCurrent > index)
                {
                    ToPrevious();
                    if (old_index == iCurrent) break;
                    old_index = iCurrent;
                }
            }
        }

        /// <summary>
        /// Sums the stored size of every block as payload length plus one header byte, then puts
        /// the cursor back where it was.
        /// </summary>
        public int total_bytes()
        {
            int total = 0;
            int old_index = iCurrent;
            for (int i = 1; i <= iCount; ++i)
            {
                GoTo(i);
                // Example: header 0x43 has low bits 3, so the block counts as 4 bytes.
                total += (nCurrent.indices[0] & 31) + 1;
            }
            GoTo(old_index);
            return total;
        }

        /// <summary>
        /// Writes each block's header and payload one after another into table from offset start
        /// and returns the offset just past the last byte written. table must have room for
        /// total_bytes() bytes.
        /// </summary>
        public int copy_blocks(byte[] table, int start)
        {
            int dim = 0;
            int old_index = iCurrent;
            for (int i = 1; i <=iCount; ++i)
            {
                GoTo(i);
                dim = (nCurrent.indices[0] & 31) + 1;
                // The copy length comes from the header, not from indices.Length, so any bytes
                // beyond header length + 1 are not copied.
                System.Array.Copy(nCurrent.indices, 0, table, start, dim);
                start += dim;
            }
            GoTo(old_index);
            return start;
        }
    }

    /// <summary>
    /// Video blocks: each payload byte carries an index in its low 7 bits and a native flag in bit
    /// 7.
    /// </summary>
    public class VLinkedList : BlockLinkedList
    {
        /// <summary>
        /// Shows the current video block in the controls: every list item is cleared, then item
        /// (byte &amp; 127) − 1 is checked for each payload byte. The item of a byte with bit 7 set
        /// is selected and the native box is ticked.
        /// </summary>
        public void fill_Video_control (ref System.Windows.Forms.GroupBox gbVideoBlock,
                                         ref System.Windows.Forms.CheckedListBox checkedListVideo, ref System.Windows.Forms.CheckBox cbNative)
        {
            string show_title = "Video Block#" + iCurrent +" of " + iCount;
            gbVideoBlock.Text = show_title;
            int hdr = nCurrent.indices[0];
            int dim = nCurrent.indices[0] & 31;

            // Clears earlier state first, because the loop below only ever checks items.
            for (int i = 0; i < checkedListVideo.Items.Count; ++i)
                checkedListVideo.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);

            cbNative.Checked = false;

            // Payload bytes sit at 1..dim; index 0 is the header.
            for (int i = 1; i <= dim; ++i)
            {
                int out_val = nCurrent.indices[i];
                byte native_bit = (byte)(nCurrent.indices[i] & 128);
                byte b = (byte)(out_val & 127);
                if ( b != 0)
                {    
                    // Example: byte 0x90 has bit 7 set and low bits 16, so list item 15 is checked
                    // and marked native. A value of 0 is skipped above, and indices beyond the
                    // list are ignored.
                    int structured_index = (nCurrent.indices[i] & 127)-1; // remove the most signigicant bit
                    if (structured_index < checkedListVideo.Items.Count)
                    {
                        checkedListVideo.SetItemCheckState(structured_index, System.Windows.Forms.CheckState.Checked);
                        checkedListVideo.SelectionMode = System.Windows.Forms.SelectionMode.One;
                        //mark the native index
                        if ((native_bit & 128) == 128)
                        {
                            nCurrent.native_index = structured_index;
                            // Selection is how the native entry is shown, which is why the list is
                            // put into single-selection mode just before.
                            checkedListVideo.SetSelected(nCurrent.native_index, true);
                            cbNative.Checked = true;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Rebuilds the current video block from the controls: one payload byte of value i + 1 for
        /// each checked item i, in list order, with bit 7 added to the selected item when the
        /// native box is ticked.
        /// </summary>
        public void extract_Video_control (ref System.Windows.Forms.CheckedListBox checkedListVideo, ref System.Windows.Forms.CheckBox cbNative)
        {
            byte dim = 0;
            byte j = 0;
            for (int i = 0; i < checkedListVideo.Items.Count; ++i)
                if (checkedListVideo.GetItemChecked(i))
                    dim++;
            // The first pass counts checked items so the array is replaced with exactly header +
            // payload bytes.
            nCurrent.indices = new byte[dim + 1];
            for (int i = 0; i < checkedListVideo.Items.Count; ++i)
            {
                if (checkedListVideo.GetItemChecked(i))
                {
                    nCurrent.indices[j + 1] = (byte)(i + 1);
                    // The native flag goes only on the selected item and only if it is also
                    // checked, since unchecked items produce no byte.
                    if ((i == checkedListVideo.SelectedIndex) & (true == cbNative.Checked))
                    {
                        nCurrent.indices[j + 1] |= (byte)0x80;
                    }
                    ++j;
                }
            }

            // 0x40 puts 2 in the top three header bits, and j, the number of bytes written, goes
            // in the low five. Example: 3 checked items give 0x43.
            nCurrent.indices[0] = (byte)(0x40 | j);
        }

    }

    /// <summary>
    /// Audio blocks: reads and writes payload bytes 1 to 3 of the current block.
    /// </summary>
    public class ALinkedList : BlockLinkedList
    {
        /// <summary>
        /// Decodes byte 1 into a format code (bits 3 and up) and a channel count (low 3 bits + 1),
        /// byte 2 into up to seven frequency flags, and byte 3 according to the format code.
        /// </summary>
        public void fill_Audio_control(ref System.Windows.Forms.GroupBox gbaudioblock,
                                        ref System.Windows.Forms.CheckedListBox clbFreq,
                                        ref System.Windows.Forms.GroupBox gbFormat,
                                        ref System.Windows.Forms.CheckedListBox clbbitDepth,
                                        ref System.Windows.Forms.TextBox tbMaxbitrate, ref System.Windows.Forms.TextBox tbAudioChnls,
                                        ref System.Windows.Forms.Label lbmaxbr)
        {
            gbaudioblock.Text = "Audio Block# " + iCurrent + " of " + iCount;

            int hdr = nCurrent.indices[0];
            int b2 = nCurrent.indices[1];
            // Example: byte 1 = 0x09 gives code 1 and 2 channels.
            int code = b2 >> 3;
            // Radio buttons are matched in the order of gbFormat.Controls, and i is decremented
            // before each compare, so the first button stands for code 14, the second for 13, and
            // so on.
            int i = 15;

            // fill in number of channels
            tbAudioChnls.Text = ((b2 & 7) + 1).ToString();

            // fill format depending on code
            foreach (System.Windows.Forms.RadioButton rb in gbFormat.Controls)
            {
                --i;
                if (code == i)
                {
                    rb.Checked = true;
                    break;
                }
            }

            // fill freq. & bit rate specific data
            for (int b = 6; b >= 0; --b)
            {
                // Bit b of byte 2 maps to frequency item b, for bits 0 to 6.
                if ((nCurrent.indices[2] & (1 << b)) == 1 << b)
                    clbFreq.SetItemChecked(b, true);
                else
                    clbFreq.SetItemChecked(b, false);
            }
            lbmaxbr.Text = "Max bit rate";
            // Code 1 uses byte 3 as three bit-depth flags, so the bit-rate box is disabled and
            // cleared.
            if (code == 1)
            {
                clbbitDepth.Enabled = true;
                for (int b = 0; b < 3; ++b)
                {
                    if ((nCurrent.indices[3] & (1 << b)) == 1 << b)
                        clbbitDepth.SetItemCheckState(b, System.Windows.Forms.CheckState.Checked);
                    else
                        clbbitDepth.SetItemCheckState(b, System.Windows.Forms.CheckState.Unchecked);
                }
                tbMaxbitrate.Enabled = false;
                tbMaxbitrate.Text = string.Empty;
            }
            else
            {
                // Code 14 uses the low two bits of byte 3 as a profile number, shown as the text
                // M0 to M3 in the bit-rate box with the label changed to match.
                if (code == 14)
                {
                    tbMaxbitrate.Enabled = true;
                    lbmaxbr.Text = "Profile code";
                    int mpeg_code = nCurrent.indices[3] & 0x03;
                    switch (mpeg_code)
                    {
                        case 0:
                            tbMaxbitrate.Text = "M0";
                            break;
                        case 1:
                            tbMaxbitrate.Text = "M1";
                            break;
                        case 2:
                            tbMaxbitrate.Text = "M2";
                            break;
                        case 3:
                            tbMaxbitrate.Text = "M3";
                            break;
                    }
                    
                }
                else
                {
                    tbMaxbitrate.Enabled = true;
                    // For the other codes byte 3 is shown multiplied by 8. Example: 0x30 (48)
                    // shows as 384.
                    tbMaxbitrate.Text = (nCurrent.indices[3] * 8).ToString();
                }
            }

        }

        /// <summary>
        /// Reverse of fill_Audio_control: writes bytes 1 to 3 of the current block from the
        /// controls. The header and the array size are left unchanged, and the text boxes must hold
        /// integers, otherwise int.Parse throws.
        /// </summary>
        public void extract_Audio_control(ref System.Windows.Forms.CheckedListBox clbFreq,
                                        ref System.Windows.Forms.GroupBox gbFormat,
                                        ref System.Windows.Forms.CheckedListBox clbbitDepth, 
                                        ref System.Windows.Forms.TextBox tbMaxbitrate, ref System.Windows.Forms.TextBox tbAudioChnls)
        {
            byte code = 15;
            //insert channel number
            nCurrent.indices[1] = (byte)((int.Parse(tbAudioChnls.Text) - 1) & 7);

            // Uses the same descending numbering as fill_Audio_control, so the first checked
            // button in control order gives the code; the loop stops on it.
            foreach (System.Windows.Forms.RadioButton rb in gbFormat.Controls)
            {
                --code;
                if (rb.Checked)
                    break;
            }

            // Code goes above the three channel bits, the inverse of the shift in
            // fill_Audio_control.
            nCurrent.indices[1] |= (byte)(code << 3);

            nCurrent.indices[2] = 0;
            for (int i = 0; i < clbFreq.Items.Count; ++i)
            {
                if (clbFreq.GetItemChecked(i))
                    nCurrent.indices[2] |= (byte)(1 << i);
            }

            nCurrent.indices[3] = 0;
            // Byte 3 is cleared first, so with code 1 only the checked depth bits remain set.
            if (code == 1)
            {
                for (int i = 0; i < 3; ++i)
                {
                    if (clbbitDepth.GetItemChecked(i))
                        nCurrent.indices[3] |= (byte)(1 << i);
                }
            }
            else
            {
                // Any text other than M0–M3 leaves byte 3 at 0. For other codes the bit rate is
                // divided by 8 with truncation. Example: 390 gives 48, which reads back as 384.
                if (code == 14)
                {
                    if (tbMaxbitrate.Text == "M0")
                        nCurrent.indices[3] = 0x00;
                    else if (tbMaxbitrate.Text == "M1")
                        nCurrent.indices[3] = 0x01;
                    else if (tbMaxbitrate.Text == "M2")
                        nCurrent.indices[3] = 0x02;
                    else if (tbMaxbitrate.Text == "M3")
                        nCurrent.indices[3] = 0x03;
                }
                else
                    nCurrent.indices[3] = (byte)(int.Parse(tbMaxbitrate.Text) / 8);
            }


        }

    }

    /// <summary>
    /// Speaker blocks: payload byte 1 is a set of eight flags.
    /// </summary>
    public class SLinkedList : BlockLinkedList
    {
        /// <summary>
        /// Bit i of byte 1 sets the check state of list item i, for i from 0 to 7; the list needs
        /// at least 8 items.
        /// </summary>
        public void fill_Spkr_control( ref System.Windows.Forms.GroupBox gbSpeaker,
                                        ref System.Windows.Forms.CheckedListBox clbspkr)
        {
            gbSpeaker.Text = "Speaker Block# " + iCurrent + " of " + iCount;

            for (int i = 0; i < 8; ++i)
            {
                if ((nCurrent.indices[1] & (1 << i)) == 1 << i)
                    clbspkr.SetItemCheckState(i, System.Windows.Forms.CheckState.Checked);
                else
                    clbspkr.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Rebuilds byte 1 from scratch as bit i per checked item i; the header is not touched.
        /// </summary>
        public void extract_Spkr_control(ref System.Windows.Forms.CheckedListBox clbspkr)
        {
            nCurrent.indices[1] = 0;
            for (int i = 0; i < clbspkr.Items.Count; ++i)
            {
                if (clbspkr.GetItemChecked(i))
                    nCurrent.indices[1] |= (byte)(1 << i);
            }
        }
    }

    /// <summary>
    /// Vendor blocks: payload bytes 1 to 7 are decoded into fields, and the whole payload is also
    /// shown raw in a one-row grid.
    /// </summary>
    public class VendorLinkedList : BlockLinkedList
    {
        /// <summary>
        /// Fills the text fields from payload bytes 1 to 7 and then copies the whole payload into
        /// the grid, one hex cell per byte. Support flags are read only if the payload has at least
        /// 6 bytes, and the clock only if it has at least 7.
        /// </summary>
        public void fill_vendor_control(ref System.Windows.Forms.GroupBox gbVendor, ref System.Windows.Forms.CheckedListBox clbSupport,
                                        ref System.Windows.Forms.TextBox regnum, ref System.Windows.Forms.TextBox phisiclAdd, ref System.Windows.Forms.TextBox TMDclock,
                                        ref System.Windows.Forms.DataGridView dgv_raw_vendor, ref System.Windows.Forms.NumericUpDown nud_vendor)
        {
            gbVendor.Text = "Vendor block# " + iCurrent +" of " + iCount;
            int hdr = nCurrent.indices[0];
            int b2 = nCurrent.indices[0] & 31;

            // reg num
            UInt32 oui = nCurrent.indices[1];
            // Bytes 1 to 3 form a 24-bit number, low byte first. Example: 01 02 03 shows as
            // "030201".
            oui += (UInt32)nCurrent.indices[2] << 8;
            oui += (UInt32)nCurrent.indices[3] << 16;
            regnum.Text = String.Format("{0:X6}", oui );

            // Physical add
            byte a1 = (byte)(nCurrent.indices[4] & 15);
            byte b1 = (byte)((nCurrent.indices[4] & 240) >> 4);
            byte c1 = (byte)(nCurrent.indices[5]& 15);
            byte d1 = (byte)((nCurrent.indices[5] & 240) >> 4);
            phisiclAdd.Text = String.Format("{0:X1}.{1:X1}.{2:X1}.{3:X1}", a1, b1, c1, d1);

            // support
            if (b2 >= 6)
            {
                // Item n of the support list reads bit n + 2 of byte 6, so bits 0 and 1 are never
                // shown.
                for (int i = 2; i < clbSupport.Items.Count+2; ++i)
                    if ((nCurrent.indices[6] & (1 << i)) == 1 << i)
                        clbSupport.SetItemCheckState(i-2, System.Windows.Forms.CheckState.Checked);
                    else
                        clbSupport.SetItemCheckState(i-2, System.Windows.Forms.CheckState.Unchecked);
            }

            // TMDS clock
            if (b2 >= 7)
            {
                // The stored clock value is multiplied by 5. Example: 45 shows as 225.
                TMDclock.Text = (nCurrent.indices[7] * 5).ToString();
            }

            // One grid column per payload byte, named by its two-digit position and filled from
            // indices[1..b2]; row 0 must exist.
            dgv_raw_vendor.ColumnCount = b2;
            string[] temp = new string[b2];
            for (int i = 0; i < b2; ++i)
            {
                dgv_raw_vendor.Columns[i].Name = String.Format("{0:D2}", i);
                dgv_raw_vendor.Columns[i].Width = 25;

                temp[i] = String.Format("{0:X2}", nCurrent.indices[i+1]);
                dgv_raw_vendor.Rows[0].Cells[i].Value = temp[i];

            }

            // Up to 10 columns the grid is sized to fit them at 25 pixels each plus 3; wider
            // payloads get a fixed size.
            if (b2 <= 10)
                dgv_raw_vendor.Size = new System.Drawing.Size((b2 * 25) + 3, 42);
            else
                dgv_raw_vendor.Size = new System.Drawing.Size(234, 62);
            // The numeric box holds payload length − 1, which extract_vendor_control adds back.
            nud_vendor.Value = (decimal)b2 - 1;
        }

        /// <summary>
        /// Writes the current vendor block from the controls: first the field values overwrite the
        /// matching grid cells, then every grid cell up to the chosen length is parsed back as hex.
        /// indices is not resized, so it must already hold len + 2 bytes.
        /// </summary>
        public void extract_vendor_control(ref System.Windows.Forms.CheckedListBox clbSupport,
                                        ref System.Windows.Forms.TextBox regnum, ref System.Windows.Forms.TextBox phisiclAdd, ref System.Windows.Forms.TextBox TMDclock,
                                        ref System.Windows.Forms.DataGridView dgv_raw_vendor, ref System.Windows.Forms.NumericUpDown nud_vendor)
        {
            byte len = (byte)nud_vendor.Value;
            // Runs before reading the grid, so the text fields take precedence over raw edits in
            // the first seven cells.
            update_vendor_grid(clbSupport, regnum, phisiclAdd, TMDclock, dgv_raw_vendor, (byte)(len + 1));

            // 0x60 sets header tag 3, with payload length len + 1 in the low five bits.
            nCurrent.indices[0] = (byte)(0x60 | (len + 1));
            for (int i = 0; i <= len; ++i)
            {
                object temp = dgv_raw_vendor.Rows[0].Cells[i].Value;
                nCurrent.indices[i + 1] = (byte)int.Parse(temp.ToString(), System.Globalization.NumberStyles.HexNumber);
            }
        }

        /// <summary>
        /// Encodes the text fields back into hex grid cells 0 to 6 using the inverse of
        /// fill_vendor_control. Only the first len cells are written, so a short payload gets no
        /// extra fields.
        /// </summary>
        private void update_vendor_grid(System.Windows.Forms.CheckedListBox clbSupport,
                                        System.Windows.Forms.TextBox regnum, System.Windows.Forms.TextBox phisiclAdd, System.Windows.Forms.TextBox TMDclock,
                                        System.Windows.Forms.DataGridView dgv_raw_vendor, byte len)
        {
            string[] temp = new string[7];
            // update INFO block
            // regnum      
            int b = Int32.Parse(regnum.Text, System.Globalization.NumberStyles.HexNumber);
            // The registration number is split low byte first into cells 0 to 2, matching how
            // fill_vendor_control assembled it.
            temp[0] = String.Format("{0:X2}", (b & 0xff));
            b = b >> 8;
            temp[1] = String.Format("{0:X2}", (b & 0xff));
            b = b >> 8;
            temp[2] = String.Format("{0:X2}", (b & 0xff));

            // phiclad
            byte a, c, d,e;
            byte g = 0;
            byte b1;
            // The address needs four dot-separated hex parts; fewer cause an index exception.
            string[] phiclad = phisiclAdd.Text.Split('.');
            a = byte.Parse(phiclad[0], System.Globalization.NumberStyles.HexNumber);
            c = byte.Parse(phiclad[1], System.Globalization.NumberStyles.HexNumber);
            d = byte.Parse(phiclad[2], System.Globalization.NumberStyles.HexNumber);
            e = byte.Parse(phiclad[3], System.Globalization.NumberStyles.HexNumber);
            temp[3] = String.Format("{0:X2}", (a | (c << 4)));
            temp[4] = String.Format("{0:X2}", (d | (e << 4)));
            // support
            for (int i = 0; i < clbSupport.Items.Count; ++i)
            {
                // Item i sets bit i + 2, mirroring the read in fill_vendor_control.
                if (clbSupport.GetItemChecked(i))
                    g |= (byte)(1 << (i + 2));
            }
            temp[5] = String.Format("{0:X2}", g);

            // TMDClock
            if (TMDclock.Text != System.String.Empty)
                b1 = (byte)(int.Parse(TMDclock.Text) / 5);
            else b1 = 0;
            // An empty clock box stores 0; otherwise the value is divided by 5. Example: 225 gives
            // 45, written as "2D".
            temp[6] = String.Format("{0:X2}", b1);

            //write to grid
            for (int i = 0; i < len && i < temp.Length; ++i)
            {
                // Cell values are hex text, which extract_vendor_control parses next.
                dgv_raw_vendor.Rows[0].Cells[i].Value = temp[i];
            }

        }
    }

    /// <summary>
    /// Detailed timing descriptors: each node is read as a fixed 18-byte record, and the header
    /// length field is not used.
    /// </summary>
    public class DTDLinkedList : BlockLinkedList
    {
        public void fill_DTD_gbcontrol(ref System.Windows.Forms.GroupBox gbDTD)
        {
            gbDTD.Text = String.Format("DTD# {0:D} of {1:D}", iCurrent, iCount);
        }

        /// <summary>
        /// Hides the base version with new, so a call through a BlockLinkedList reference still
        /// runs the header-based count.
        /// </summary>
        new public int total_bytes()
        {
            return iCount * 18;
        }

        /// <summary>
        /// Copies 18 bytes per node in list order and returns the offset after the last one, so
        /// every node must hold at least 18 bytes.
        /// </summary>
        new public int copy_blocks(byte[] table, int start)
        {
            int old_index = iCurrent;
            for (int i = 1; i <= iCount; ++i)
            {
                GoTo(i);
                System.Array.Copy(nCurrent.indices, 0, table, start, 18);
                start += 18;
            }
            GoTo(old_index);
            return start;
        }
    }

    /// <summary>
    /// Extended-tag blocks: the payload is shown and edited as raw hex, and payload byte 1 is the
    /// tag code.
    /// </summary>
    public class ExtTagLinkedList : BlockLinkedList
    {
        /// <summary>
        /// Shows the tag code, the payload length and one grid column per payload byte. Column 0
        /// holds the tag code again, since payload byte 1 is the code.
        /// </summary>
        public void fill_Ext_data(ref System.Windows.Forms.TextBox tbtag_code, ref System.Windows.Forms.NumericUpDown nUDbytesnum,
                                         ref System.Windows.Forms.DataGridView dtgd_info, ref System.Windows.Forms.GroupBox gbextended)
        {
            int hdr = nCurrent.indices[0];
            int b2 = nCurrent.indices[0] & 31;
            tbtag_code.Text = nCurrent.indices[1].ToString("X2");
            // Unlike the vendor list, the numeric box here holds the full payload length.
            nUDbytesnum.Value = (decimal)b2;
            dtgd_info.ColumnCount = b2;

            string[] temp = new string[b2];
            for (int i = 0; i < b2; ++i)
            {
                dtgd_info.Columns[i].Name = String.Format("{0:D2}", i);
                dtgd_info.Columns[i].Width = 25;
                temp[i] = String.Format("{0:X2}", nCurrent.indices[i + 1]);
                dtgd_info.Rows[0].Cells[i].Value = temp[i];
            }
            // The fit-to-columns threshold is 9 columns here, against 10 in the vendor grid.
            if (b2 <= 9)
                dtgd_info.Size = new System.Drawing.Size((b2 * 25) + 3, 42);
            else
                dtgd_info.Size = new System.Drawing.Size(234, 62);
            gbextended.Text = String.Format("Extended Tag# {0:D} of {1:D}", iCurrent, iCount);
        }

        /// <summary>
        /// Writes the current block back from the controls: the header takes the new length, then
        /// grid cells 0..len−1 are parsed as hex into indices[1..len]. The array is not resized, so
        /// it must hold len + 1 bytes.
        /// </summary>
        public void extract_Ext_data(ref System.Windows.Forms.NumericUpDown nUDbytesnum, ref System.Windows.Forms.DataGridView dtgd_info, ref System.Windows.Forms.TextBox tbtag_code)
        {
             byte b;
             // If the text is not valid hex, TryParse leaves b at 0, so the tag code becomes 00.
             Byte.TryParse(tbtag_code.Text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out b);

            // 0xE0 in the header sets tag 7, with this length in the low five bits. Cell 0 is then
            // overwritten with the tag code so the box takes precedence over the grid.
            byte len = (byte)nUDbytesnum.Value;
            // update extended header block with new len
            nCurrent.indices[0] = (byte)(0xE0 | len);
            // update extended tag code with new value
            dtgd_info.Rows[0].Cells[0].Value = b.ToString("X2");
            // Every cell read must hold hex text; an empty cell makes temp null and the ToString
            // call throws.
            for (int i = 0; i < len; ++i)
            {
                object temp = dtgd_info.Rows[0].Cells[i].Value;
                nCurrent.indices[i + 1] = (byte)int.Parse(temp.ToString(), System.Globalization.NumberStyles.HexNumber);
            }
        }
    }
}
