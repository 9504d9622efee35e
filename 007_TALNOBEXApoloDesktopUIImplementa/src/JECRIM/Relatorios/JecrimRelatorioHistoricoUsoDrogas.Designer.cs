namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM.Relatorios
{
  partial class JecrimRelatorioHistoricoUsoDrogas
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.panelTipoRelatorio = new System.Windows.Forms.Panel();
      this.rbAnalitico = new System.Windows.Forms.RadioButton();
      this.rbSintetico = new System.Windows.Forms.RadioButton();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.cbAgruparPor = new System.Windows.Forms.ComboBox();
      this.panelReincidente = new System.Windows.Forms.Panel();
      this.rdReincidenteSemDefinicao = new System.Windows.Forms.RadioButton();
      this.rbReincidenteTodos = new System.Windows.Forms.RadioButton();
      this.rbReincidenteNao = new System.Windows.Forms.RadioButton();
      this.rbReincidenteSim = new System.Windows.Forms.RadioButton();
      this.label7 = new System.Windows.Forms.Label();
      this.panelGenero = new System.Windows.Forms.Panel();
      this.rdGeneroSemDefinicao = new System.Windows.Forms.RadioButton();
      this.rbGeneroTodos = new System.Windows.Forms.RadioButton();
      this.rbGeneroNao = new System.Windows.Forms.RadioButton();
      this.rbGeneroSim = new System.Windows.Forms.RadioButton();
      this.label6 = new System.Windows.Forms.Label();
      this.btnGerarRelatorio = new System.Windows.Forms.Button();
      this.panelDrogas = new System.Windows.Forms.Panel();
      this.rdSemDefinicao = new System.Windows.Forms.RadioButton();
      this.rbTodos = new System.Windows.Forms.RadioButton();
      this.rbNao = new System.Windows.Forms.RadioButton();
      this.rbSim = new System.Windows.Forms.RadioButton();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.cbNatureza = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.cbProcedimento = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.dtpFinal = new System.Windows.Forms.DateTimePicker();
      this.dtpInicio = new System.Windows.Forms.DateTimePicker();
      this.label1 = new System.Windows.Forms.Label();
      this.panelCheckDrogas = new System.Windows.Forms.Panel();
      this.chkDrogasIlicitas = new System.Windows.Forms.CheckBox();
      this.chkDrogasLicitas = new System.Windows.Forms.CheckBox();
      this.panelProblemaSaudePorDroga = new System.Windows.Forms.Panel();
      this.rbProblemaSaudoPorDrogaNao = new System.Windows.Forms.RadioButton();
      this.rbProblemaSaudoPorDrogaSim = new System.Windows.Forms.RadioButton();
      this.label10 = new System.Windows.Forms.Label();
      this.rbProblemaSaudoPorDrogaTodos = new System.Windows.Forms.RadioButton();
      this.rbProblemaSaudoPorDrogaSemDefinicao = new System.Windows.Forms.RadioButton();
      this.groupBox1.SuspendLayout();
      this.panelTipoRelatorio.SuspendLayout();
      this.panelReincidente.SuspendLayout();
      this.panelGenero.SuspendLayout();
      this.panelDrogas.SuspendLayout();
      this.panelCheckDrogas.SuspendLayout();
      this.panelProblemaSaudePorDroga.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.panelProblemaSaudePorDroga);
      this.groupBox1.Controls.Add(this.panelCheckDrogas);
      this.groupBox1.Controls.Add(this.panelTipoRelatorio);
      this.groupBox1.Controls.Add(this.label9);
      this.groupBox1.Controls.Add(this.label8);
      this.groupBox1.Controls.Add(this.cbAgruparPor);
      this.groupBox1.Controls.Add(this.panelReincidente);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.panelGenero);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.btnGerarRelatorio);
      this.groupBox1.Controls.Add(this.panelDrogas);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.cbNatureza);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.cbProcedimento);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.dtpFinal);
      this.groupBox1.Controls.Add(this.dtpInicio);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Location = new System.Drawing.Point(17, 13);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(831, 322);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Filtro";
      // 
      // panelTipoRelatorio
      // 
      this.panelTipoRelatorio.Controls.Add(this.rbAnalitico);
      this.panelTipoRelatorio.Controls.Add(this.rbSintetico);
      this.panelTipoRelatorio.Location = new System.Drawing.Point(106, 217);
      this.panelTipoRelatorio.Name = "panelTipoRelatorio";
      this.panelTipoRelatorio.Size = new System.Drawing.Size(268, 29);
      this.panelTipoRelatorio.TabIndex = 14;
      // 
      // rbAnalitico
      // 
      this.rbAnalitico.AutoSize = true;
      this.rbAnalitico.Checked = true;
      this.rbAnalitico.Location = new System.Drawing.Point(3, 7);
      this.rbAnalitico.Name = "rbAnalitico";
      this.rbAnalitico.Size = new System.Drawing.Size(67, 17);
      this.rbAnalitico.TabIndex = 0;
      this.rbAnalitico.TabStop = true;
      this.rbAnalitico.Tag = "1";
      this.rbAnalitico.Text = "Analítico";
      this.rbAnalitico.UseVisualStyleBackColor = true;
      this.rbAnalitico.CheckedChanged += new System.EventHandler(this.rbAnalitico_CheckedChanged);
      // 
      // rbSintetico
      // 
      this.rbSintetico.AutoSize = true;
      this.rbSintetico.Location = new System.Drawing.Point(99, 7);
      this.rbSintetico.Name = "rbSintetico";
      this.rbSintetico.Size = new System.Drawing.Size(66, 17);
      this.rbSintetico.TabIndex = 3;
      this.rbSintetico.TabStop = true;
      this.rbSintetico.Tag = "0";
      this.rbSintetico.Text = "Sintético";
      this.rbSintetico.UseVisualStyleBackColor = true;
      this.rbSintetico.CheckedChanged += new System.EventHandler(this.rbSintetico_CheckedChanged);
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(25, 226);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(78, 13);
      this.label9.TabIndex = 15;
      this.label9.Text = "Gerar Relatório";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(26, 255);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(65, 13);
      this.label8.TabIndex = 14;
      this.label8.Text = "Agrupar por:";
      // 
      // cbAgruparPor
      // 
      this.cbAgruparPor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbAgruparPor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbAgruparPor.CausesValidation = false;
      this.cbAgruparPor.FormattingEnabled = true;
      this.cbAgruparPor.Location = new System.Drawing.Point(107, 252);
      this.cbAgruparPor.Name = "cbAgruparPor";
      this.cbAgruparPor.Size = new System.Drawing.Size(267, 21);
      this.cbAgruparPor.TabIndex = 15;
      // 
      // panelReincidente
      // 
      this.panelReincidente.Controls.Add(this.rdReincidenteSemDefinicao);
      this.panelReincidente.Controls.Add(this.rbReincidenteTodos);
      this.panelReincidente.Controls.Add(this.rbReincidenteNao);
      this.panelReincidente.Controls.Add(this.rbReincidenteSim);
      this.panelReincidente.Location = new System.Drawing.Point(97, 165);
      this.panelReincidente.Name = "panelReincidente";
      this.panelReincidente.Size = new System.Drawing.Size(340, 29);
      this.panelReincidente.TabIndex = 12;
      // 
      // rdReincidenteSemDefinicao
      // 
      this.rdReincidenteSemDefinicao.AutoSize = true;
      this.rdReincidenteSemDefinicao.Location = new System.Drawing.Point(65, 3);
      this.rdReincidenteSemDefinicao.Name = "rdReincidenteSemDefinicao";
      this.rdReincidenteSemDefinicao.Size = new System.Drawing.Size(92, 17);
      this.rdReincidenteSemDefinicao.TabIndex = 1;
      this.rdReincidenteSemDefinicao.TabStop = true;
      this.rdReincidenteSemDefinicao.Tag = "1";
      this.rdReincidenteSemDefinicao.Text = "Sem definição";
      this.rdReincidenteSemDefinicao.UseVisualStyleBackColor = true;
      // 
      // rbReincidenteTodos
      // 
      this.rbReincidenteTodos.AutoSize = true;
      this.rbReincidenteTodos.Checked = true;
      this.rbReincidenteTodos.Location = new System.Drawing.Point(3, 3);
      this.rbReincidenteTodos.Name = "rbReincidenteTodos";
      this.rbReincidenteTodos.Size = new System.Drawing.Size(55, 17);
      this.rbReincidenteTodos.TabIndex = 0;
      this.rbReincidenteTodos.TabStop = true;
      this.rbReincidenteTodos.Tag = "0";
      this.rbReincidenteTodos.Text = "Todos";
      this.rbReincidenteTodos.UseVisualStyleBackColor = true;
      // 
      // rbReincidenteNao
      // 
      this.rbReincidenteNao.AutoSize = true;
      this.rbReincidenteNao.Location = new System.Drawing.Point(210, 3);
      this.rbReincidenteNao.Name = "rbReincidenteNao";
      this.rbReincidenteNao.Size = new System.Drawing.Size(45, 17);
      this.rbReincidenteNao.TabIndex = 3;
      this.rbReincidenteNao.TabStop = true;
      this.rbReincidenteNao.Tag = "3";
      this.rbReincidenteNao.Text = "Não";
      this.rbReincidenteNao.UseVisualStyleBackColor = true;
      // 
      // rbReincidenteSim
      // 
      this.rbReincidenteSim.AutoSize = true;
      this.rbReincidenteSim.Location = new System.Drawing.Point(162, 3);
      this.rbReincidenteSim.Name = "rbReincidenteSim";
      this.rbReincidenteSim.Size = new System.Drawing.Size(42, 17);
      this.rbReincidenteSim.TabIndex = 2;
      this.rbReincidenteSim.TabStop = true;
      this.rbReincidenteSim.Tag = "2";
      this.rbReincidenteSim.Text = "Sim";
      this.rbReincidenteSim.UseVisualStyleBackColor = true;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(25, 169);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(67, 13);
      this.label7.TabIndex = 13;
      this.label7.Text = "Reincidente:";
      // 
      // panelGenero
      // 
      this.panelGenero.Controls.Add(this.rdGeneroSemDefinicao);
      this.panelGenero.Controls.Add(this.rbGeneroTodos);
      this.panelGenero.Controls.Add(this.rbGeneroNao);
      this.panelGenero.Controls.Add(this.rbGeneroSim);
      this.panelGenero.Location = new System.Drawing.Point(81, 134);
      this.panelGenero.Name = "panelGenero";
      this.panelGenero.Size = new System.Drawing.Size(340, 29);
      this.panelGenero.TabIndex = 10;
      // 
      // rdGeneroSemDefinicao
      // 
      this.rdGeneroSemDefinicao.AutoSize = true;
      this.rdGeneroSemDefinicao.Location = new System.Drawing.Point(65, 3);
      this.rdGeneroSemDefinicao.Name = "rdGeneroSemDefinicao";
      this.rdGeneroSemDefinicao.Size = new System.Drawing.Size(143, 17);
      this.rdGeneroSemDefinicao.TabIndex = 1;
      this.rdGeneroSemDefinicao.TabStop = true;
      this.rdGeneroSemDefinicao.Tag = "1";
      this.rdGeneroSemDefinicao.Text = "Sem definição de genero";
      this.rdGeneroSemDefinicao.UseVisualStyleBackColor = true;
      // 
      // rbGeneroTodos
      // 
      this.rbGeneroTodos.AutoSize = true;
      this.rbGeneroTodos.Checked = true;
      this.rbGeneroTodos.Location = new System.Drawing.Point(3, 3);
      this.rbGeneroTodos.Name = "rbGeneroTodos";
      this.rbGeneroTodos.Size = new System.Drawing.Size(55, 17);
      this.rbGeneroTodos.TabIndex = 0;
      this.rbGeneroTodos.TabStop = true;
      this.rbGeneroTodos.Tag = "0";
      this.rbGeneroTodos.Text = "Todos";
      this.rbGeneroTodos.UseVisualStyleBackColor = true;
      // 
      // rbGeneroNao
      // 
      this.rbGeneroNao.AutoSize = true;
      this.rbGeneroNao.Location = new System.Drawing.Point(262, 3);
      this.rbGeneroNao.Name = "rbGeneroNao";
      this.rbGeneroNao.Size = new System.Drawing.Size(31, 17);
      this.rbGeneroNao.TabIndex = 3;
      this.rbGeneroNao.TabStop = true;
      this.rbGeneroNao.Tag = "3";
      this.rbGeneroNao.Text = "F";
      this.rbGeneroNao.UseVisualStyleBackColor = true;
      // 
      // rbGeneroSim
      // 
      this.rbGeneroSim.AutoSize = true;
      this.rbGeneroSim.Location = new System.Drawing.Point(214, 3);
      this.rbGeneroSim.Name = "rbGeneroSim";
      this.rbGeneroSim.Size = new System.Drawing.Size(34, 17);
      this.rbGeneroSim.TabIndex = 2;
      this.rbGeneroSim.TabStop = true;
      this.rbGeneroSim.Tag = "2";
      this.rbGeneroSim.Text = "M";
      this.rbGeneroSim.UseVisualStyleBackColor = true;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(25, 138);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(45, 13);
      this.label6.TabIndex = 11;
      this.label6.Text = "Genero:";
      // 
      // btnGerarRelatorio
      // 
      this.btnGerarRelatorio.Location = new System.Drawing.Point(673, 290);
      this.btnGerarRelatorio.Name = "btnGerarRelatorio";
      this.btnGerarRelatorio.Size = new System.Drawing.Size(152, 26);
      this.btnGerarRelatorio.TabIndex = 10;
      this.btnGerarRelatorio.Text = "Gerar Relátorio";
      this.btnGerarRelatorio.UseVisualStyleBackColor = true;
      this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
      // 
      // panelDrogas
      // 
      this.panelDrogas.Controls.Add(this.rdSemDefinicao);
      this.panelDrogas.Controls.Add(this.rbTodos);
      this.panelDrogas.Controls.Add(this.rbNao);
      this.panelDrogas.Controls.Add(this.rbSim);
      this.panelDrogas.Location = new System.Drawing.Point(128, 103);
      this.panelDrogas.Name = "panelDrogas";
      this.panelDrogas.Size = new System.Drawing.Size(298, 29);
      this.panelDrogas.TabIndex = 9;
      // 
      // rdSemDefinicao
      // 
      this.rdSemDefinicao.AutoSize = true;
      this.rdSemDefinicao.Location = new System.Drawing.Point(65, 3);
      this.rdSemDefinicao.Name = "rdSemDefinicao";
      this.rdSemDefinicao.Size = new System.Drawing.Size(127, 17);
      this.rdSemDefinicao.TabIndex = 1;
      this.rdSemDefinicao.TabStop = true;
      this.rdSemDefinicao.Tag = "1";
      this.rdSemDefinicao.Text = "Sem definição de uso";
      this.rdSemDefinicao.UseVisualStyleBackColor = true;
      this.rdSemDefinicao.CheckedChanged += new System.EventHandler(this.rdSemDefinicao_CheckedChanged);
      // 
      // rbTodos
      // 
      this.rbTodos.AutoSize = true;
      this.rbTodos.Checked = true;
      this.rbTodos.Location = new System.Drawing.Point(3, 3);
      this.rbTodos.Name = "rbTodos";
      this.rbTodos.Size = new System.Drawing.Size(55, 17);
      this.rbTodos.TabIndex = 0;
      this.rbTodos.TabStop = true;
      this.rbTodos.Tag = "0";
      this.rbTodos.Text = "Todos";
      this.rbTodos.UseVisualStyleBackColor = true;
      this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
      // 
      // rbNao
      // 
      this.rbNao.AutoSize = true;
      this.rbNao.Location = new System.Drawing.Point(248, 3);
      this.rbNao.Name = "rbNao";
      this.rbNao.Size = new System.Drawing.Size(45, 17);
      this.rbNao.TabIndex = 3;
      this.rbNao.TabStop = true;
      this.rbNao.Tag = "3";
      this.rbNao.Text = "Não";
      this.rbNao.UseVisualStyleBackColor = true;
      this.rbNao.CheckedChanged += new System.EventHandler(this.rbNao_CheckedChanged);
      // 
      // rbSim
      // 
      this.rbSim.AutoSize = true;
      this.rbSim.Location = new System.Drawing.Point(200, 3);
      this.rbSim.Name = "rbSim";
      this.rbSim.Size = new System.Drawing.Size(42, 17);
      this.rbSim.TabIndex = 2;
      this.rbSim.TabStop = true;
      this.rbSim.Tag = "2";
      this.rbSim.Text = "Sim";
      this.rbSim.UseVisualStyleBackColor = true;
      this.rbSim.CheckedChanged += new System.EventHandler(this.rbSim_CheckedChanged);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(25, 108);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(96, 13);
      this.label5.TabIndex = 8;
      this.label5.Text = "Usuário de drogas:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(25, 79);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(53, 13);
      this.label4.TabIndex = 6;
      this.label4.Text = "Natureza:";
      // 
      // cbNatureza
      // 
      this.cbNatureza.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbNatureza.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbNatureza.CausesValidation = false;
      this.cbNatureza.FormattingEnabled = true;
      this.cbNatureza.Location = new System.Drawing.Point(106, 76);
      this.cbNatureza.Name = "cbNatureza";
      this.cbNatureza.Size = new System.Drawing.Size(267, 21);
      this.cbNatureza.TabIndex = 7;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(25, 52);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(75, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "Procedimento:";
      // 
      // cbProcedimento
      // 
      this.cbProcedimento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbProcedimento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbProcedimento.CausesValidation = false;
      this.cbProcedimento.FormattingEnabled = true;
      this.cbProcedimento.Location = new System.Drawing.Point(106, 49);
      this.cbProcedimento.Name = "cbProcedimento";
      this.cbProcedimento.Size = new System.Drawing.Size(267, 21);
      this.cbProcedimento.TabIndex = 5;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(229, 26);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(25, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "até:";
      // 
      // dtpFinal
      // 
      this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpFinal.Location = new System.Drawing.Point(275, 23);
      this.dtpFinal.Name = "dtpFinal";
      this.dtpFinal.Size = new System.Drawing.Size(98, 20);
      this.dtpFinal.TabIndex = 3;
      this.dtpFinal.Tag = "DataEntrevista";
      // 
      // dtpInicio
      // 
      this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpInicio.Location = new System.Drawing.Point(106, 23);
      this.dtpInicio.Name = "dtpInicio";
      this.dtpInicio.Size = new System.Drawing.Size(98, 20);
      this.dtpInicio.TabIndex = 1;
      this.dtpInicio.Tag = "DataEntrevista";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(25, 26);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(63, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Periodo: De";
      // 
      // panelCheckDrogas
      // 
      this.panelCheckDrogas.Controls.Add(this.chkDrogasIlicitas);
      this.panelCheckDrogas.Controls.Add(this.chkDrogasLicitas);
      this.panelCheckDrogas.Enabled = false;
      this.panelCheckDrogas.Location = new System.Drawing.Point(432, 103);
      this.panelCheckDrogas.Name = "panelCheckDrogas";
      this.panelCheckDrogas.Size = new System.Drawing.Size(135, 29);
      this.panelCheckDrogas.TabIndex = 24;
      // 
      // chkDrogasIlicitas
      // 
      this.chkDrogasIlicitas.AutoSize = true;
      this.chkDrogasIlicitas.Location = new System.Drawing.Point(67, 3);
      this.chkDrogasIlicitas.Name = "chkDrogasIlicitas";
      this.chkDrogasIlicitas.Size = new System.Drawing.Size(57, 17);
      this.chkDrogasIlicitas.TabIndex = 1;
      this.chkDrogasIlicitas.Text = "Ilícitas";
      this.chkDrogasIlicitas.UseVisualStyleBackColor = true;
      // 
      // chkDrogasLicitas
      // 
      this.chkDrogasLicitas.AutoSize = true;
      this.chkDrogasLicitas.Location = new System.Drawing.Point(3, 3);
      this.chkDrogasLicitas.Name = "chkDrogasLicitas";
      this.chkDrogasLicitas.Size = new System.Drawing.Size(58, 17);
      this.chkDrogasLicitas.TabIndex = 0;
      this.chkDrogasLicitas.Text = "Lícitas";
      this.chkDrogasLicitas.UseVisualStyleBackColor = true;
      // 
      // panelProblemaSaudePorDroga
      // 
      this.panelProblemaSaudePorDroga.Controls.Add(this.rbProblemaSaudoPorDrogaSemDefinicao);
      this.panelProblemaSaudePorDroga.Controls.Add(this.rbProblemaSaudoPorDrogaTodos);
      this.panelProblemaSaudePorDroga.Controls.Add(this.rbProblemaSaudoPorDrogaNao);
      this.panelProblemaSaudePorDroga.Controls.Add(this.rbProblemaSaudoPorDrogaSim);
      this.panelProblemaSaudePorDroga.Enabled = false;
      this.panelProblemaSaudePorDroga.Location = new System.Drawing.Point(306, 279);
      this.panelProblemaSaudePorDroga.Name = "panelProblemaSaudePorDroga";
      this.panelProblemaSaudePorDroga.Size = new System.Drawing.Size(269, 29);
      this.panelProblemaSaudePorDroga.TabIndex = 10;
      // 
      // rbProblemaSaudoPorDrogaNao
      // 
      this.rbProblemaSaudoPorDrogaNao.AutoSize = true;
      this.rbProblemaSaudoPorDrogaNao.Location = new System.Drawing.Point(210, 5);
      this.rbProblemaSaudoPorDrogaNao.Name = "rbProblemaSaudoPorDrogaNao";
      this.rbProblemaSaudoPorDrogaNao.Size = new System.Drawing.Size(45, 17);
      this.rbProblemaSaudoPorDrogaNao.TabIndex = 3;
      this.rbProblemaSaudoPorDrogaNao.TabStop = true;
      this.rbProblemaSaudoPorDrogaNao.Tag = "3";
      this.rbProblemaSaudoPorDrogaNao.Text = "Não";
      this.rbProblemaSaudoPorDrogaNao.UseVisualStyleBackColor = true;
      // 
      // rbProblemaSaudoPorDrogaSim
      // 
      this.rbProblemaSaudoPorDrogaSim.AutoSize = true;
      this.rbProblemaSaudoPorDrogaSim.Location = new System.Drawing.Point(162, 5);
      this.rbProblemaSaudoPorDrogaSim.Name = "rbProblemaSaudoPorDrogaSim";
      this.rbProblemaSaudoPorDrogaSim.Size = new System.Drawing.Size(42, 17);
      this.rbProblemaSaudoPorDrogaSim.TabIndex = 2;
      this.rbProblemaSaudoPorDrogaSim.TabStop = true;
      this.rbProblemaSaudoPorDrogaSim.Tag = "2";
      this.rbProblemaSaudoPorDrogaSim.Text = "Sim";
      this.rbProblemaSaudoPorDrogaSim.UseVisualStyleBackColor = true;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(27, 286);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(273, 13);
      this.label10.TabIndex = 25;
      this.label10.Text = "Possui problema de saúde decorrente do uso de drogas:";
      // 
      // rbProblemaSaudoPorDrogaTodos
      // 
      this.rbProblemaSaudoPorDrogaTodos.AutoSize = true;
      this.rbProblemaSaudoPorDrogaTodos.Checked = true;
      this.rbProblemaSaudoPorDrogaTodos.Location = new System.Drawing.Point(3, 5);
      this.rbProblemaSaudoPorDrogaTodos.Name = "rbProblemaSaudoPorDrogaTodos";
      this.rbProblemaSaudoPorDrogaTodos.Size = new System.Drawing.Size(55, 17);
      this.rbProblemaSaudoPorDrogaTodos.TabIndex = 4;
      this.rbProblemaSaudoPorDrogaTodos.TabStop = true;
      this.rbProblemaSaudoPorDrogaTodos.Tag = "0";
      this.rbProblemaSaudoPorDrogaTodos.Text = "Todos";
      this.rbProblemaSaudoPorDrogaTodos.UseVisualStyleBackColor = true;
      // 
      // rbProblemaSaudoPorDrogaSemDefinicao
      // 
      this.rbProblemaSaudoPorDrogaSemDefinicao.AutoSize = true;
      this.rbProblemaSaudoPorDrogaSemDefinicao.Location = new System.Drawing.Point(64, 5);
      this.rbProblemaSaudoPorDrogaSemDefinicao.Name = "rbProblemaSaudoPorDrogaSemDefinicao";
      this.rbProblemaSaudoPorDrogaSemDefinicao.Size = new System.Drawing.Size(92, 17);
      this.rbProblemaSaudoPorDrogaSemDefinicao.TabIndex = 4;
      this.rbProblemaSaudoPorDrogaSemDefinicao.TabStop = true;
      this.rbProblemaSaudoPorDrogaSemDefinicao.Tag = "1";
      this.rbProblemaSaudoPorDrogaSemDefinicao.Text = "Sem definição";
      this.rbProblemaSaudoPorDrogaSemDefinicao.UseVisualStyleBackColor = true;
      // 
      // JecrimRelatorioHistoricoUsoDrogas
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "JecrimRelatorioHistoricoUsoDrogas";
      this.Size = new System.Drawing.Size(862, 558);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panelTipoRelatorio.ResumeLayout(false);
      this.panelTipoRelatorio.PerformLayout();
      this.panelReincidente.ResumeLayout(false);
      this.panelReincidente.PerformLayout();
      this.panelGenero.ResumeLayout(false);
      this.panelGenero.PerformLayout();
      this.panelDrogas.ResumeLayout(false);
      this.panelDrogas.PerformLayout();
      this.panelCheckDrogas.ResumeLayout(false);
      this.panelCheckDrogas.PerformLayout();
      this.panelProblemaSaudePorDroga.ResumeLayout(false);
      this.panelProblemaSaudePorDroga.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnGerarRelatorio;
    private System.Windows.Forms.Panel panelDrogas;
    private System.Windows.Forms.RadioButton rbTodos;
    private System.Windows.Forms.RadioButton rbNao;
    private System.Windows.Forms.RadioButton rbSim;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.ComboBox cbNatureza;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox cbProcedimento;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.DateTimePicker dtpFinal;
    private System.Windows.Forms.DateTimePicker dtpInicio;
    private System.Windows.Forms.RadioButton rdSemDefinicao;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Panel panelReincidente;
    private System.Windows.Forms.RadioButton rdReincidenteSemDefinicao;
    private System.Windows.Forms.RadioButton rbReincidenteTodos;
    private System.Windows.Forms.RadioButton rbReincidenteNao;
    private System.Windows.Forms.RadioButton rbReincidenteSim;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Panel panelGenero;
    private System.Windows.Forms.RadioButton rdGeneroSemDefinicao;
    private System.Windows.Forms.RadioButton rbGeneroTodos;
    private System.Windows.Forms.RadioButton rbGeneroNao;
    private System.Windows.Forms.RadioButton rbGeneroSim;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ComboBox cbAgruparPor;
    private System.Windows.Forms.Panel panelTipoRelatorio;
    private System.Windows.Forms.RadioButton rbAnalitico;
    private System.Windows.Forms.RadioButton rbSintetico;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Panel panelCheckDrogas;
    private System.Windows.Forms.CheckBox chkDrogasIlicitas;
    private System.Windows.Forms.CheckBox chkDrogasLicitas;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panelProblemaSaudePorDroga;
    private System.Windows.Forms.RadioButton rbProblemaSaudoPorDrogaNao;
    private System.Windows.Forms.RadioButton rbProblemaSaudoPorDrogaSim;
    private System.Windows.Forms.RadioButton rbProblemaSaudoPorDrogaSemDefinicao;
    private System.Windows.Forms.RadioButton rbProblemaSaudoPorDrogaTodos;
  }
}
