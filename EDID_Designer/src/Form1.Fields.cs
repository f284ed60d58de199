/*
 * Declares the state that the other parts of the partial Form1 class share: the EDID byte table
 * with its length and mode, the address, length and block counters, the callback delegates, the
 * editor, threading and byte-view objects, and the current TCP connection.
 */
using EDIDManager;

namespace EDID_Designer
{
    public partial class Form1 : ZalroNo.KForm
    {
        private byte DevAddress;
        private byte[] EDID_Table;
        internal bool EDID_enable;
        private int EDID_len;
        private byte EDID_mode;
        private string GetEDID_str;
        private string OpenedFileStr;
        private bool OutSig;
        private PageCallback PageDelegate;
        /// <summary>
        /// threadDelegate, EDID_enable and res_len are internal, so other classes in the same
        /// assembly can reach them.
        /// </summary>
        internal threadCallback threadDelegate;
        private discCallback discDelegate;
        private int Ticks;
        private int timer2Ticks;
        private byte address;
        private byte max_address;
        private int last_address;
        private int rcvd_address;
        private int total_len;
        internal int res_len;
        private bool b_wasRmvd;
        private bool fire_event;
        private bool read_status;
        private int exts_num;
        private int current_block;
        private page_type current_type;
        private command_type curren_cmd;
        /// <summary>
        /// last_block starts at 1, while the other counters here start at the default 0.
        /// </summary>
        private int last_block = 1;
        private float last_redx, last_redy, last_grnx, last_grny, last_blux, last_bluy, last_whtx, last_whty;
        private EDID_Editor edid_editor;
        private CEA_Editor cea_editor;
        private Threading thr_obj;
        private System.Threading.Thread firstThread;
        private byte_view m_byte_view;
        private KComm.TcpConnection currentConnection;
        // The block and CVT entry on screen: a priority button that is left saves into them.
        private EDID_Editor.Detailed_Timing cvt3_timing;
        private int cvt3_desc = 1;
    }
}
