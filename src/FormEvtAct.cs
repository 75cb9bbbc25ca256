/*
 * Fills both drop-downs from the shared eventos and acoes arrays on load, and vets a selected pair
 * before the add button puts it in the table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormEvtAct : Form
    {
        public FormEvtAct()
        {
            InitializeComponent();
        }

        private void FormEvtAct_Load(object sender, EventArgs e)
        {
            comboBoxEvt.Items.Clear();
            comboBoxEvt.Items.AddRange(eventos.C1W);
            comboBoxAct.Items.Clear();
            comboBoxAct.Items.AddRange(acoes.C1W);
        }

        //FUNÇÃO PARA VERIFICAR SE O PAR DE EVENTO E AÇÃO
        //É COMPATÍVEL
        public bool Verificar_Par_Evento_Acao(object evento, object acao)
        {
            // The == on object compares references, which matches because the combo items are
            // these same array objects; a null selection passes.
            if (evento == eventos.C1W[2])
            {
                // The output-short event refuses every action that turns the output on.
                if (acao == acoes.C1W[1] || acao == acoes.C1W[3] || acao == acoes.C1W[4] || acao == acoes.C1W[5])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
