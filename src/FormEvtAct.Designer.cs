using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public partial class FormEvtAct : Form
    {
        #region EVENTOS E AÇÕES
        //LISTA COM TODOS OS EVENTOS DO CONCENTRADOR 1-Wire
        public static EventList eventos = new EventList();
        //LISTA DE AÇÕES COM TODAS AS AÇÕES DO CONCENTRADOR 1-Wire
        public static ActionList acoes = new ActionList();

        public class EventList
        {
            //LISTA COM EVENTOS
            public Object[] C1W = { "Ignição ligada", "Ignição desligada", "Curto na Saída","Temperatura acima do limite no canal 0", "Temperatura acima do limite no canal 1", "Temperatura acima do limite no canal 2", "Temperatura acima do limite no canal 3",
            "Temperatura acima do limite no canal 4", "Temperatura acima do limite no canal 5", "Temperatura acima do limite no canal 6", "Temperatura abaixo do limite no canal 0", "Temperatura abaixo do limite no canal 1", "Temperatura abaixo do limite no canal 2",
            "Temperatura abaixo do limite no canal 3", "Temperatura abaixo do limite no canal 4", "Temperatura abaixo do limite no canal 5", "Temperatura abaixo do limite no canal 6", "Umidade acima do limite no canal 0","Umidade acima do limite no canal 1",
            "Umidade acima do limite no canal 2", "Umidade acima do limite no canal 3", "Umidade acima do limite no canal 4","Umidade acima do limite no canal 5", "Umidade acima do limite no canal 6", "Umidade abaixo do limite no canal 0","Umidade abaixo do limite no canal 1",
            "Umidade abaixo do limite no canal 2", "Umidade abaixo do limite no canal 3", "Umidade abaixo do limite no canal 4","Umidade abaixo do limite no canal 5", "Umidade abaixo do limite no canal 6", "Identificação correta de login no canal 0", "Identificação correta de login no canal 1",
            "Identificação correta de login no canal 2", "Identificação correta de login no canal 3", "Identificação correta de login no canal 4","Identificação correta de login no canal 5", "Identificação correta de login no canal 6", "Identificação correta de logout no canal 0","Identificação correta de logout no canal 1",
            "Identificação correta de logout no canal 2", "Identificação correta de logout no canal 3", "Identificação correta de logout no canal 4","Identificação correta de logout no canal 5", "Identificação correta de logout no canal 6", "Identificação correta periódica no canal 0","Identificação correta periódica no canal 1",
            "Identificação correta periódica no canal 2", "Identificação correta periódica no canal 3", "Identificação correta periódica no canal 4","Identificação correta periódica no canal 5", "Identificação correta periódica no canal 6", "Timeout login no canal 0", "Timeout login no canal 1", "Timeout login no canal 2", "Timeout login no canal 3",
            "Timeout login no canal 4", "Timeout login no canal 5", "Timeout login no canal 6", "Timeout logout no canal 0", "Timeout logout no canal 1", "Timeout logout no canal 2", "Timeout logout no canal 3", "Timeout logout no canal 4", "Timeout logout no canal 5", "Timeout logout no canal 6", "Timeout identificação periódica no canal 0",
            "Timeout identificação periódica no canal 1", "Timeout identificação periódica no canal 2", "Timeout identificação periódica no canal 3", "Timeout identificação periódica no canal 4", "Timeout identificação periódica no canal 5", "Timeout identificação periódica no canal 6", "Identificação correta de passageiro no canal 0",
            "Identificação correta de passageiro no canal 1","Identificação correta de passageiro no canal 2","Identificação correta de passageiro no canal 3","Identificação correta de passageiro no canal 4","Identificação correta de passageiro no canal 5",
            "Identificação correta de passageiro no canal 6", "Timeout de identificação de passageiro no canal 0", "Timeout de identificação de passageiro no canal 1", "Timeout de identificação de passageiro no canal 2", "Timeout de identificação de passageiro no canal 3",
            "Timeout de identificação de passageiro no canal 4", "Timeout de identificação de passageiro no canal 5", "Timeout de identificação de passageiro no canal 6", "Concentração máxima de CO2 atingida", "Concentração mínima de CO2 atingida",
            "Borda de subida detectada no canal 0", "Borda de subida detectada no canal 1", "Borda de subida detectada no canal 2", "Borda de subida detectada no canal 3", "Borda de subida detectada no canal 4", "Borda de subida detectada no canal 5",
            "Borda de subida detectada no canal 6", "Borda de descida detectada no canal 0", "Borda de descida detectada no canal 1", "Borda de descida detectada no canal 2", "Borda de descida detectada no canal 3", "Borda de descida detectada no canal 4",
            "Borda de descida detectada no canal 5", "Borda de descida detectada no canal 6"};
            //LISTADE EVENTOS
            public static List<object> evtList = new List<object>();
            public EventList()
            {
                evtList.AddRange(C1W);
            }
        }

        public class ActionList
        {
            //LISTA DE AÇÕES DO CONCENTRADOR 1-WIRE
            public Object[] C1W = { "Enviar mensagem de evento", "Ativar Saída", "Desativar Saída", "Ativar Saída no modo PWM", "Ativar Saída no modo Bloqueador Progressivo", "Ativar Saída no modo Buzzer",
            "Requisitar leitura de sensor no canal 0","Requisitar leitura de sensor no canal 1","Requisitar leitura de sensor no canal 2","Requisitar leitura de sensor no canal 3","Requisitar leitura de sensor no canal 4","Requisitar leitura de sensor no canal 5",
            "Requisitar leitura de sensor no canal 6","Ativar leitura/identificação periódica no canal 0", "Ativar leitura/identificação periódica no canal 1","Ativar leitura/identificação periódica no canal 2","Ativar leitura/identificação periódica no canal 3",
            "Ativar leitura/identificação periódica no canal 4","Ativar leitura/identificação periódica no canal 5","Ativar leitura/identificação periódica no canal 6","Desativar leitura/identificação periódica no canal 0",
            "Desativar leitura/identificação periódica no canal 1","Desativar leitura/identificação periódica no canal 2","Desativar leitura/identificação periódica no canal 3","Desativar leitura/identificação periódica no canal 4",
            "Desativar leitura/identificação periódica no canal 5","Desativar leitura/identificação periódica no canal 6","Requisitar identificação de login no canal 0","Requisitar identificação de login no canal 1","Requisitar identificação de login no canal 2",
            "Requisitar identificação de login no canal 3","Requisitar identificação de login no canal 4","Requisitar identificação de login no canal 5","Requisitar identificação de login no canal 6","Requisitar identificação de logout no canal 0",
            "Requisitar identificação de logout no canal 1","Requisitar identificação de logout no canal 2","Requisitar identificação de logout no canal 3","Requisitar identificação de logout no canal 4","Requisitar identificação de logout no canal 5",
            "Requisitar identificação de logout no canal 6","Ativar modo passageiro no canal 0","Ativar modo passageiro no canal 1","Ativar modo passageiro no canal 2","Ativar modo passageiro no canal 3","Ativar modo passageiro no canal 4",
            "Ativar modo passageiro no canal 5","Ativar modo passageiro no canal 6","Desativar modo passageiro no canal 0","Desativar modo passageiro no canal 1","Desativar modo passageiro no canal 2","Desativar modo passageiro no canal 3",
            "Desativar modo passageiro no canal 4","Desativar modo passageiro no canal 5","Desativar modo passageiro no canal 6"};
            //LISTA DE AÇÕES
            public static List<object> actList = new List<object>();
            public ActionList()
            {
                actList.AddRange(C1W);
            }
        }
        #endregion

        private IContainer components;
        #region DECLARAÇÕES DA INTERFACE
        public GroupBox groupBoxSelecPar;
        public Label labelAct, labelEvt;
        public Button buttonAddEvtAct;
        public ComboBox comboBoxAct, comboBoxEvt;
        public GroupBox groupBoxListEvtAct;
        public ListView listViewEvtAct;
        public ColumnHeader columnEvt, columnAct;
        public Button buttonEvtActClose, buttonRemoveEvtAct, buttonClearEvtAct;
        private ToolTip toolTipEvtAct;
        #endregion

        #region CONFIGURAÇÕES DA INTERFACE
        //FUNÇÃO QUE INICIALIZA A INTERFACE E SEUS ACESSÓRIOS
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEvtAct));
            this.groupBoxSelecPar = new System.Windows.Forms.GroupBox();
            this.labelAct = new System.Windows.Forms.Label();
            this.labelEvt = new System.Windows.Forms.Label();
            this.buttonAddEvtAct = new System.Windows.Forms.Button();
            this.comboBoxAct = new System.Windows.Forms.ComboBox();
            this.comboBoxEvt = new System.Windows.Forms.ComboBox();
            this.groupBoxListEvtAct = new System.Windows.Forms.GroupBox();
            this.listViewEvtAct = new System.Windows.Forms.ListView();
            this.columnEvt = new System.Windows.Forms.ColumnHeader();
            this.columnAct = new System.Windows.Forms.ColumnHeader();
            this.buttonEvtActClose = new System.Windows.Forms.Button();
            this.buttonRemoveEvtAct = new System.Windows.Forms.Button();
            this.buttonClearEvtAct = new System.Windows.Forms.Button();
            this.toolTipEvtAct = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxSelecPar.SuspendLayout();
            this.groupBoxListEvtAct.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSelecPar
            // 
            this.groupBoxSelecPar.Controls.Add(this.labelAct);
            this.groupBoxSelecPar.Controls.Add(this.labelEvt);
            this.groupBoxSelecPar.Controls.Add(this.buttonAddEvtAct);
            this.groupBoxSelecPar.Controls.Add(this.comboBoxAct);
            this.groupBoxSelecPar.Controls.Add(this.comboBoxEvt);
            this.groupBoxSelecPar.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSelecPar.Location = new System.Drawing.Point(11, 12);
            this.groupBoxSelecPar.Name = "groupBoxSelecPar";
            this.groupBoxSelecPar.Size = new System.Drawing.Size(795, 115);
            this.groupBoxSelecPar.TabIndex = 1;
            this.groupBoxSelecPar.TabStop = false;
            this.groupBoxSelecPar.Text = "Selecionar Par de Evento e Ação";
            // 
            // labelAct
            // 
            this.labelAct.AutoSize = true;
            this.labelAct.Location = new System.Drawing.Point(394, 23);
            this.labelAct.Name = "labelAct";
            this.labelAct.Size = new System.Drawing.Size(35, 15);
            this.labelAct.TabIndex = 4;
            this.labelAct.Text = "Ação";
            // 
            // labelEvt
            // 
            this.labelEvt.AutoSize = true;
            this.labelEvt.Location = new System.Drawing.Point(3, 23);
            this.labelEvt.Name = "labelEvt";
            this.labelEvt.Size = new System.Drawing.Size(49, 15);
            this.labelEvt.TabIndex = 3;
            this.labelEvt.Text = "Evento";
            // 
            // buttonAddEvtAct
            // 
            this.buttonAddEvtAct.Location = new System.Drawing.Point(677, 79);
            this.buttonAddEvtAct.Name = "buttonAddEvtAct";
            this.buttonAddEvtAct.Size = new System.Drawing.Size(112, 30);
            this.buttonAddEvtAct.TabIndex = 1;
            this.buttonAddEvtAct.Text = "Adicionar";
            this.toolTipEvtAct.SetToolTip(this.buttonAddEvtAct, "Adicionar par de Evento e Ação à tabela\r\nATENÇÃO: A tabela pode ter até, no máxim" +
        "o, 80 pares de Evento e Ação\r\n");
            this.buttonAddEvtAct.UseVisualStyleBackColor = true;
            this.buttonAddEvtAct.Click += new System.EventHandler(this.buttonAddEvtAct_Click);
            // 
            // comboBoxAct
            // 
            this.comboBoxAct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAct.Font = new System.Drawing.Font("Consolas", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxAct.FormattingEnabled = true;
            this.comboBoxAct.Location = new System.Drawing.Point(400, 41);
            this.comboBoxAct.Name = "comboBoxAct";
            this.comboBoxAct.Size = new System.Drawing.Size(388, 22);
            this.comboBoxAct.TabIndex = 2;
            this.toolTipEvtAct.SetToolTip(this.comboBoxAct, "Selecione a Ação a ser atrelada ao Evento selecionado");
            // 
            // comboBoxEvt
            // 
            this.comboBoxEvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEvt.Font = new System.Drawing.Font("Consolas", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEvt.FormattingEnabled = true;
            this.comboBoxEvt.Location = new System.Drawing.Point(6, 41);
            this.comboBoxEvt.Name = "comboBoxEvt";
            this.comboBoxEvt.Size = new System.Drawing.Size(388, 22);
            this.comboBoxEvt.TabIndex = 1;
            this.toolTipEvtAct.SetToolTip(this.comboBoxEvt, "Selecione um Evento\r\nCada Evento pode possuir várias Ações atreladas a si");
            // 
            // groupBoxListEvtAct
            // 
            this.groupBoxListEvtAct.Controls.Add(this.listViewEvtAct);
            this.groupBoxListEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxListEvtAct.Location = new System.Drawing.Point(11, 133);
            this.groupBoxListEvtAct.Name = "groupBoxListEvtAct";
            this.groupBoxListEvtAct.Size = new System.Drawing.Size(795, 397);
            this.groupBoxListEvtAct.TabIndex = 6;
            this.groupBoxListEvtAct.TabStop = false;
            this.groupBoxListEvtAct.Text = "Tabela de pares selecionados";
            // 
            // listViewEvtAct
            // 
            this.listViewEvtAct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnEvt,
            this.columnAct});
            this.listViewEvtAct.FullRowSelect = true;
            this.listViewEvtAct.GridLines = true;
            this.listViewEvtAct.HideSelection = false;
            this.listViewEvtAct.Location = new System.Drawing.Point(6, 22);
            this.listViewEvtAct.Name = "listViewEvtAct";
            this.listViewEvtAct.Size = new System.Drawing.Size(783, 369);
            this.listViewEvtAct.TabIndex = 8;
            this.toolTipEvtAct.SetToolTip(this.listViewEvtAct, "Tabela de pares de Evento e Ação\r\nATENÇÃO: A tabela pode ter até, no máximo, 80 p" +
        "ares de Evento e Ação");
            this.listViewEvtAct.UseCompatibleStateImageBehavior = false;
            this.listViewEvtAct.View = System.Windows.Forms.View.Details;
            // 
            // columnEvt
            // 
            this.columnEvt.Text = "Evento";
            this.columnEvt.Width = 389;
            // 
            // columnAct
            // 
            this.columnAct.Text = "Ação";
            this.columnAct.Width = 389;
            // 
            // buttonEvtActClose
            // 
            this.buttonEvtActClose.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEvtActClose.Location = new System.Drawing.Point(353, 536);
            this.buttonEvtActClose.Name = "buttonEvtActClose";
            this.buttonEvtActClose.Size = new System.Drawing.Size(112, 37);
            this.buttonEvtActClose.TabIndex = 11;
            this.buttonEvtActClose.Text = "Fechar";
            this.toolTipEvtAct.SetToolTip(this.buttonEvtActClose, "Clique para fechar");
            this.buttonEvtActClose.UseVisualStyleBackColor = true;
            this.buttonEvtActClose.Click += new System.EventHandler(this.buttonEvtActClose_Click);
            // 
            // buttonRemoveEvtAct
            // 
            this.buttonRemoveEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRemoveEvtAct.Location = new System.Drawing.Point(688, 536);
            this.buttonRemoveEvtAct.Name = "buttonRemoveEvtAct";
            this.buttonRemoveEvtAct.Size = new System.Drawing.Size(112, 30);
            this.buttonRemoveEvtAct.TabIndex = 10;
            this.buttonRemoveEvtAct.Text = "Remover";
            this.toolTipEvtAct.SetToolTip(this.buttonRemoveEvtAct, "Remover pares selecionados");
            this.buttonRemoveEvtAct.UseVisualStyleBackColor = true;
            this.buttonRemoveEvtAct.Click += new System.EventHandler(this.buttonRemoveEvtAct_Click);
            // 
            // buttonClearEvtAct
            // 
            this.buttonClearEvtAct.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClearEvtAct.Location = new System.Drawing.Point(17, 536);
            this.buttonClearEvtAct.Name = "buttonClearEvtAct";
            this.buttonClearEvtAct.Size = new System.Drawing.Size(112, 30);
            this.buttonClearEvtAct.TabIndex = 9;
            this.buttonClearEvtAct.Text = "Limpar tabela";
            this.toolTipEvtAct.SetToolTip(this.buttonClearEvtAct, "Limpar Tabela de Eventos e Ações");
            this.buttonClearEvtAct.UseVisualStyleBackColor = true;
            this.buttonClearEvtAct.Click += new System.EventHandler(this.buttonClearEvtAct_Click);
            // 
            // toolTipEvtAct
            // 
            this.toolTipEvtAct.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormEvtAct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(814, 584);
            this.Controls.Add(this.buttonEvtActClose);
            this.Controls.Add(this.buttonRemoveEvtAct);
            this.Controls.Add(this.buttonClearEvtAct);
            this.Controls.Add(this.groupBoxListEvtAct);
            this.Controls.Add(this.groupBoxSelecPar);
            this.Font = new System.Drawing.Font("Consolas", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEvtAct";
            this.Text = "Concentrador 1-Wire - Eventos e Ações";
            this.Load += new System.EventHandler(this.FormEvtAct_Load);
            this.groupBoxSelecPar.ResumeLayout(false);
            this.groupBoxSelecPar.PerformLayout();
            this.groupBoxListEvtAct.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region AÇÕES NA INTERFACE
        //DESCARTA CONTAINER CASO O MESMO NÃO SEJA NULO
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //AÇÃO DE FECHAR INTERFACE
        private void buttonEvtActClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //AÇÃO DE LIMPAR TABELA DE PARES DE EVENTO E AÇÃO
        private void buttonClearEvtAct_Click(object sender, EventArgs e)
        {
            //VERIFICA CADA PAR DE EVENTO E AÇÃO NA TABELA
            //E O REMOVE
            foreach (ListViewItem listViewItem in listViewEvtAct.Items.Cast<ListViewItem>().ToList())
            {
                listViewEvtAct.Items.Remove(listViewItem);
            }
        }

        //AÇÃO QUE REMOVE O PAR DE EVENTO E AÇÃO
        //SELECIONADO PELO USUÁRIO
        private void buttonRemoveEvtAct_Click(object sender, EventArgs e)
        {
            //VERIFICA CADA PAR DE EVENTO E AÇÃO DA TABELA
            //SE O MESMO ESTIVER SELECIONADO, SERÁ REMOVIDO
            foreach (ListViewItem listViewItem in listViewEvtAct.SelectedItems)
            {
                listViewEvtAct.Items.Remove(listViewItem);
            }
        }

        //AÇÃO QUE ADICIONA OS PARES SELECIONADOS
        //NA TABELA
        private void buttonAddEvtAct_Click(object sender, EventArgs e)
        {
            //CASO O PAR ESTEJA INCOMPATIVEL, DISPARA MENSAGEM DE ERRO
            if (!Verificar_Par_Evento_Acao(comboBoxEvt.SelectedItem, comboBoxAct.SelectedItem))
            {
                MessageBox.Show("Ação incompatível com o evento", "Configuração não permitida!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            //SE ELE ESTIVER COMPATIVEL, ENTÃO ELE É ADICIONADO
            //À TABELA
            else
            {
                if (comboBoxEvt.Text != "" && comboBoxAct.Text != "")
                {
                    ListViewItem listViewItem = new ListViewItem(new string[] { comboBoxEvt.Text, comboBoxAct.Text });
                    listViewEvtAct.Items.Add(listViewItem);
                }
            }
        }
        #endregion
    }
}
