using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZalroNo.IxleNex
{
    /// <summary>
    /// Lista de inputs
    /// </summary>
    public partial class KPushLabelList : UserControl
    {
        /// <summary>
        /// Count must be set before createInputs. After that it must match inputs.Length, because
        /// every loop and bounds check relies on Count.
        /// </summary>
        public int Count = 3;
        private KPushLabel[] inputs;
              
        public KPushLabelList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Crea los inputs dentro
        /// </summary>
        public void createInputs()
        {
            Controls.Clear();

            // Running top offset. Each row starts where the previous one ended.
            int ymove = 0;

            this.inputs = new KPushLabel[Count];

            for (int i = 0; i < Count; i++)
            {
                KPushLabel ic = new KPushLabel();
                Controls.Add(ic);

                ic.Location = new Point(0, ymove);

                // Rows report this index in their click events, and the index is passed upward
                // unchanged.
                ic.Index = i;
                ic.InputLabel = "Label " + (i + 1).ToString();

                ic.selectedClick += new KPushLabel.selectedClickHandler(ic_selectedClick);
                ic.selectedRightClick += new KPushLabel.selectedClickHandler(ic_selectedRightClick);

                inputs[i] = ic;


                // Rows take the list's width at creation time only. A later resize of the list
                // does not widen them.
                ic.Width = this.Width;
                ic.Height = 40;

                ymove += ic.Height;

            }

            // The list height is forced to fit all rows exactly. Count = 0 gives height 0.
            this.Height = ymove;

        }

        /// <summary>
        /// Retrna un input por indice en la lss
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public KPushLabel GetInput(int index)
        {
            // Only an index at or past Count gets null. A negative index, or any call before
            // createInputs, throws instead.
            if (index >= Count)
                return null;

            return inputs[index];
        }

        /// <summary>
        /// Paso a upper delegation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="index"></param>
        void ic_selectedClick(object sender, int index)
        {
            //step up delegation
            if (selectedClick != null) 
                selectedClick(this, index);
        }

        /// <summary>
        /// Same relay for right clicks. It uses selectedClickHandler too, so one handler method can
        /// serve both events.
        /// </summary>
        void ic_selectedRightClick(object sender, int index)
        {
            //step up delegation
            if (selectedRightClick != null)
                selectedRightClick(this, index);
        }

        #region Public Property
        /// <summary>
        /// Seleccion de input(s) externo
        /// </summary>
        /// <param name="inputIndex"></param>
        public void selectInput(int inputIndex)
        {
            for (int i = 0; i < Count; i++)
            {
                inputs[i].Selected = false;
            }

            //then 
            inputs[inputIndex].Selected = true;
        }

        /// <summary>
        /// Retorna indice selecionado
        /// </summary>
        /// <returns></returns>
        public int getSelectedInput()
        {
            // Returns the first selected row from the top, or -1 when none is selected or Count is
            // 0.
            for (int i = 0; i < Count; i++)
            {
                if (inputs[i].Selected)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Permite obtener o configurar label de inputs
        /// </summary>
        /// <param name="index"></param>
        /// <param name="label"></param>
        public void setLabel(int index, String label)
        {
            inputs[index].InputLabel = label;
        }


        /// <summary>
        /// Obtiene un label
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public String getLabel(int index)
        {
            return inputs[index].InputLabel;
        }

        /// <summary>
        /// Permite obtener o configurar info de inputs
        /// </summary>
        /// <param name="index"></param>
        /// <param name="label"></param>
        public void setInfo(int index, String label)
        {
            inputs[index].InputInfo = label;
        }

        /// <summary>
        /// Obtiene una info
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public String getInfo(int index)
        {
            return inputs[index].InputInfo;
        }

        /// <summary>
        /// Permite obtener o configurar index de inputs
        /// </summary>
        /// <param name="index"></param>
        /// <param name="label"></param>
        public void setIndex(int index, String label)
        {
            inputs[index].InputIndex = label;
        }

        /// <summary>
        /// Obtiene un index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public String getIndex(int index)
        {
            return inputs[index].InputIndex;
        }


        /// <summary>
        /// Icono de input
        /// </summary>
        /// <param name="index"></param>
        /// <param name="bmp"></param>
        public void setIcon(int index, Image bmp)
        {
            inputs[index].Icon = bmp;
        }

        /// <summary>
        /// Obtiene e bitmap del input
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public Image getIcon(int index)
        {
            return inputs[index].Icon;
        }
        #endregion

        #region Delegation 
        /// <summary>
        /// Delegation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="index"></param>
        public delegate void selectedClickHandler(Object sender, int index);
        public delegate void selectedRightClickHandler(Object sender, int index);

        [Category("KInputsList"), Description("Selection Mouse Click")]
        public event selectedClickHandler selectedClick;

        [Category("KInputsList"), Description("Selection Mouse Right Click")]
        public event selectedClickHandler selectedRightClick;
        #endregion
    }
}
