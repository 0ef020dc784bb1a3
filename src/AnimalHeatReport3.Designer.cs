namespace UCAnimalHeat
{
    partial class AnimalHeatReport3
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.解除锁定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.体温ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.脉搏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctrlAnimalHeat1 = new UCAnimalHeat.CtrlAnimalHeat();
            this.ctrlAnimalHeat2 = new UCAnimalHeat.CtrlAnimalHeat();
            this.lbPulse0 = new System.Windows.Forms.Label();
            this.lbPulse1 = new System.Windows.Forms.Label();
            this.lbPulse2 = new System.Windows.Forms.Label();
            this.lbPulse3 = new System.Windows.Forms.Label();
            this.lbPulse4 = new System.Windows.Forms.Label();
            this.lbPulse5 = new System.Windows.Forms.Label();
            this.lbPulse6 = new System.Windows.Forms.Label();
            this.lbPulse7 = new System.Windows.Forms.Label();
            this.lbPulse8 = new System.Windows.Forms.Label();
            this.lbAnimal0 = new System.Windows.Forms.Label();
            this.lbAnimal1 = new System.Windows.Forms.Label();
            this.lbAnimal2 = new System.Windows.Forms.Label();
            this.lbAnimal3 = new System.Windows.Forms.Label();
            this.lbAnimal4 = new System.Windows.Forms.Label();
            this.lbAnimal5 = new System.Windows.Forms.Label();
            this.lbAnimal6 = new System.Windows.Forms.Label();
            this.lbAnimal7 = new System.Windows.Forms.Label();
            this.lbAnimal8 = new System.Windows.Forms.Label();
            this.pnPulse = new System.Windows.Forms.Panel();
            this.pnAnimal = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbRQ1 = new System.Windows.Forms.Label();
            this.lbZYRS1 = new System.Windows.Forms.Label();
            this.lbSSRS1 = new System.Windows.Forms.Label();
            this.lbRQ2 = new System.Windows.Forms.Label();
            this.lbZYRS2 = new System.Windows.Forms.Label();
            this.lbSSRS2 = new System.Windows.Forms.Label();
            this.lbRQ3 = new System.Windows.Forms.Label();
            this.lbZYRS3 = new System.Windows.Forms.Label();
            this.lbSSRS3 = new System.Windows.Forms.Label();
            this.lbRQ4 = new System.Windows.Forms.Label();
            this.lbZYRS4 = new System.Windows.Forms.Label();
            this.lbSSRS4 = new System.Windows.Forms.Label();
            this.lbRQ5 = new System.Windows.Forms.Label();
            this.lbZYRS5 = new System.Windows.Forms.Label();
            this.lbSSRS5 = new System.Windows.Forms.Label();
            this.lbRQ6 = new System.Windows.Forms.Label();
            this.lbZYRS6 = new System.Windows.Forms.Label();
            this.lbSSRS6 = new System.Windows.Forms.Label();
            this.lbRQ7 = new System.Windows.Forms.Label();
            this.lbZYRS7 = new System.Windows.Forms.Label();
            this.lbSSRS7 = new System.Windows.Forms.Label();
            this.pnInspect = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.ctrlBreathe1 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlBreathe2 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlBreathe3 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlBreathe4 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlBreathe5 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlBreathe6 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlBreathe7 = new UCAnimalHeat.CtrlBreathe();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ctrlNrsscore1 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlNrsscore2 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlNrsscore3 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlNrsscore4 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlNrsscore5 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlNrsscore6 = new UCAnimalHeat.CtrlBreathe();
            this.ctrlNrsscore7 = new UCAnimalHeat.CtrlBreathe();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbSign0 = new System.Windows.Forms.Label();
            this.lbSign1 = new System.Windows.Forms.Label();
            this.lbSign2 = new System.Windows.Forms.Label();
            this.lbSign3 = new System.Windows.Forms.Label();
            this.lbSign4 = new System.Windows.Forms.Label();
            this.lbSign5 = new System.Windows.Forms.Label();
            this.lbSign6 = new System.Windows.Forms.Label();
            this.lbSign7 = new System.Windows.Forms.Label();
            this.lbSign8 = new System.Windows.Forms.Label();
            this.lbSign9 = new System.Windows.Forms.Label();
            this.lbSign10 = new System.Windows.Forms.Label();
            this.lbSign11 = new System.Windows.Forms.Label();
            this.lbSign12 = new System.Windows.Forms.Label();
            this.pnSignsLable = new System.Windows.Forms.Panel();
            this.lbSignValue01 = new System.Windows.Forms.Label();
            this.lbSignValue11 = new System.Windows.Forms.Label();
            this.lbSignValue21 = new System.Windows.Forms.Label();
            this.lbSignValue31 = new System.Windows.Forms.Label();
            this.lbSignValue41 = new System.Windows.Forms.Label();
            this.lbSignValue51 = new System.Windows.Forms.Label();
            this.lbSignValue61 = new System.Windows.Forms.Label();
            this.lbSignValue71 = new System.Windows.Forms.Label();
            this.lbSignValue81 = new System.Windows.Forms.Label();
            this.lbSignValue91 = new System.Windows.Forms.Label();
            this.lbSignValue101 = new System.Windows.Forms.Label();
            this.lbSignValue111 = new System.Windows.Forms.Label();
            this.lbSignValue121 = new System.Windows.Forms.Label();
            this.pnSignValues1 = new System.Windows.Forms.Panel();
            this.lbSignValue02 = new System.Windows.Forms.Label();
            this.lbSignValue12 = new System.Windows.Forms.Label();
            this.lbSignValue22 = new System.Windows.Forms.Label();
            this.lbSignValue32 = new System.Windows.Forms.Label();
            this.lbSignValue42 = new System.Windows.Forms.Label();
            this.lbSignValue52 = new System.Windows.Forms.Label();
            this.lbSignValue62 = new System.Windows.Forms.Label();
            this.lbSignValue72 = new System.Windows.Forms.Label();
            this.lbSignValue82 = new System.Windows.Forms.Label();
            this.lbSignValue92 = new System.Windows.Forms.Label();
            this.lbSignValue102 = new System.Windows.Forms.Label();
            this.lbSignValue112 = new System.Windows.Forms.Label();
            this.lbSignValue122 = new System.Windows.Forms.Label();
            this.pnSignValues2 = new System.Windows.Forms.Panel();
            this.lbSignValue03 = new System.Windows.Forms.Label();
            this.lbSignValue13 = new System.Windows.Forms.Label();
            this.lbSignValue23 = new System.Windows.Forms.Label();
            this.lbSignValue33 = new System.Windows.Forms.Label();
            this.lbSignValue43 = new System.Windows.Forms.Label();
            this.lbSignValue53 = new System.Windows.Forms.Label();
            this.lbSignValue63 = new System.Windows.Forms.Label();
            this.lbSignValue73 = new System.Windows.Forms.Label();
            this.lbSignValue83 = new System.Windows.Forms.Label();
            this.lbSignValue93 = new System.Windows.Forms.Label();
            this.lbSignValue103 = new System.Windows.Forms.Label();
            this.lbSignValue113 = new System.Windows.Forms.Label();
            this.lbSignValue123 = new System.Windows.Forms.Label();
            this.pnSignValues3 = new System.Windows.Forms.Panel();
            this.lbSignValue04 = new System.Windows.Forms.Label();
            this.lbSignValue14 = new System.Windows.Forms.Label();
            this.lbSignValue24 = new System.Windows.Forms.Label();
            this.lbSignValue34 = new System.Windows.Forms.Label();
            this.lbSignValue44 = new System.Windows.Forms.Label();
            this.lbSignValue54 = new System.Windows.Forms.Label();
            this.lbSignValue64 = new System.Windows.Forms.Label();
            this.lbSignValue74 = new System.Windows.Forms.Label();
            this.lbSignValue84 = new System.Windows.Forms.Label();
            this.lbSignValue94 = new System.Windows.Forms.Label();
            this.lbSignValue104 = new System.Windows.Forms.Label();
            this.lbSignValue114 = new System.Windows.Forms.Label();
            this.lbSignValue124 = new System.Windows.Forms.Label();
            this.pnSignValues4 = new System.Windows.Forms.Panel();
            this.lbSignValue05 = new System.Windows.Forms.Label();
            this.lbSignValue15 = new System.Windows.Forms.Label();
            this.lbSignValue25 = new System.Windows.Forms.Label();
            this.lbSignValue35 = new System.Windows.Forms.Label();
            this.lbSignValue45 = new System.Windows.Forms.Label();
            this.lbSignValue55 = new System.Windows.Forms.Label();
            this.lbSignValue65 = new System.Windows.Forms.Label();
            this.lbSignValue75 = new System.Windows.Forms.Label();
            this.lbSignValue85 = new System.Windows.Forms.Label();
            this.lbSignValue95 = new System.Windows.Forms.Label();
            this.lbSignValue105 = new System.Windows.Forms.Label();
            this.lbSignValue115 = new System.Windows.Forms.Label();
            this.lbSignValue125 = new System.Windows.Forms.Label();
            this.pnSignValues5 = new System.Windows.Forms.Panel();
            this.lbSignValue06 = new System.Windows.Forms.Label();
            this.lbSignValue16 = new System.Windows.Forms.Label();
            this.lbSignValue26 = new System.Windows.Forms.Label();
            this.lbSignValue36 = new System.Windows.Forms.Label();
            this.lbSignValue46 = new System.Windows.Forms.Label();
            this.lbSignValue56 = new System.Windows.Forms.Label();
            this.lbSignValue66 = new System.Windows.Forms.Label();
            this.lbSignValue76 = new System.Windows.Forms.Label();
            this.lbSignValue86 = new System.Windows.Forms.Label();
            this.lbSignValue96 = new System.Windows.Forms.Label();
            this.lbSignValue106 = new System.Windows.Forms.Label();
            this.lbSignValue116 = new System.Windows.Forms.Label();
            this.lbSignValue126 = new System.Windows.Forms.Label();
            this.pnSignValues6 = new System.Windows.Forms.Panel();
            this.lbSignValue07 = new System.Windows.Forms.Label();
            this.lbSignValue17 = new System.Windows.Forms.Label();
            this.lbSignValue27 = new System.Windows.Forms.Label();
            this.lbSignValue37 = new System.Windows.Forms.Label();
            this.lbSignValue47 = new System.Windows.Forms.Label();
            this.lbSignValue57 = new System.Windows.Forms.Label();
            this.lbSignValue67 = new System.Windows.Forms.Label();
            this.lbSignValue77 = new System.Windows.Forms.Label();
            this.lbSignValue87 = new System.Windows.Forms.Label();
            this.lbSignValue97 = new System.Windows.Forms.Label();
            this.lbSignValue107 = new System.Windows.Forms.Label();
            this.lbSignValue117 = new System.Windows.Forms.Label();
            this.lbSignValue127 = new System.Windows.Forms.Label();
            this.pnSignValues7 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.pnPulse.SuspendLayout();
            this.pnAnimal.SuspendLayout();
            this.pnInspect.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnSignsLable.SuspendLayout();
            this.pnSignValues1.SuspendLayout();
            this.pnSignValues2.SuspendLayout();
            this.pnSignValues3.SuspendLayout();
            this.pnSignValues4.SuspendLayout();
            this.pnSignValues5.SuspendLayout();
            this.pnSignValues6.SuspendLayout();
            this.pnSignValues7.SuspendLayout();
            this.SuspendLayout();
            // 
            // 解除锁定ToolStripMenuItem
            // 
            this.解除锁定ToolStripMenuItem.Name = "解除锁定ToolStripMenuItem";
            this.解除锁定ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.解除锁定ToolStripMenuItem.Text = "解除锁定";
            this.解除锁定ToolStripMenuItem.Click += new System.EventHandler(this.解除锁定ToolStripMenuItem_Click);
            // 
            // 体温ToolStripMenuItem
            // 
            this.体温ToolStripMenuItem.Enabled = false;
            this.体温ToolStripMenuItem.Name = "体温ToolStripMenuItem";
            this.体温ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.体温ToolStripMenuItem.Text = "体温";
            this.体温ToolStripMenuItem.Click += new System.EventHandler(this.体温ToolStripMenuItem_Click);
            // 
            // 脉搏ToolStripMenuItem
            // 
            this.脉搏ToolStripMenuItem.Enabled = false;
            this.脉搏ToolStripMenuItem.Name = "脉搏ToolStripMenuItem";
            this.脉搏ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.脉搏ToolStripMenuItem.Text = "脉搏";
            this.脉搏ToolStripMenuItem.Click += new System.EventHandler(this.脉搏ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Enabled = false;
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.解除锁定ToolStripMenuItem,
            this.体温ToolStripMenuItem,
            this.脉搏ToolStripMenuItem,
            this.编辑ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // ctrlAnimalHeat1
            // 
            this.ctrlAnimalHeat1.BackColor = System.Drawing.Color.White;
            this.ctrlAnimalHeat1.ContextMenuStrip = this.contextMenuStrip1;
            this.ctrlAnimalHeat1.Location = new System.Drawing.Point(127, 88);
            this.ctrlAnimalHeat1.Name = "ctrlAnimalHeat1";
            this.ctrlAnimalHeat1.Size = new System.Drawing.Size(589, 603);
            this.ctrlAnimalHeat1.TabIndex = 0;
            this.ctrlAnimalHeat1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctrlAnimalHeat1_MouseUp);
            // 
            // ctrlAnimalHeat2
            // 
            this.ctrlAnimalHeat2.BackColor = System.Drawing.Color.White;
            this.ctrlAnimalHeat2.Location = new System.Drawing.Point(127, 690);
            this.ctrlAnimalHeat2.Name = "ctrlAnimalHeat2";
            this.ctrlAnimalHeat2.Size = new System.Drawing.Size(589, 85);
            this.ctrlAnimalHeat2.TabIndex = 1;
            // 
            // lbPulse0
            // 
            this.lbPulse0.AutoSize = true;
            this.lbPulse0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse0.Location = new System.Drawing.Point(8, 584);
            this.lbPulse0.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse0.Name = "lbPulse0°C";
            this.lbPulse0.Size = new System.Drawing.Size(19, 12);
            this.lbPulse0.TabIndex = 0;
            this.lbPulse0.Text = "20";
            // 
            // lbPulse1
            // 
            this.lbPulse1.AutoSize = true;
            this.lbPulse1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse1.Location = new System.Drawing.Point(8, 525);
            this.lbPulse1.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse1.Name = "lbPulse1°C";
            this.lbPulse1.Size = new System.Drawing.Size(19, 12);
            this.lbPulse1.TabIndex = 0;
            this.lbPulse1.Text = "40";
            // 
            // lbPulse2
            // 
            this.lbPulse2.AutoSize = true;
            this.lbPulse2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse2.Location = new System.Drawing.Point(8, 455);
            this.lbPulse2.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse2.Name = "lbPulse2°C";
            this.lbPulse2.Size = new System.Drawing.Size(19, 12);
            this.lbPulse2.TabIndex = 0;
            this.lbPulse2.Text = "60";
            // 
            // lbPulse3
            // 
            this.lbPulse3.AutoSize = true;
            this.lbPulse3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse3.Location = new System.Drawing.Point(8, 386);
            this.lbPulse3.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse3.Name = "lbPulse3°C";
            this.lbPulse3.Size = new System.Drawing.Size(19, 12);
            this.lbPulse3.TabIndex = 0;
            this.lbPulse3.Text = "80";
            // 
            // lbPulse4
            // 
            this.lbPulse4.AutoSize = true;
            this.lbPulse4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse4.Location = new System.Drawing.Point(8, 316);
            this.lbPulse4.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse4.Name = "lbPulse4°C";
            this.lbPulse4.Size = new System.Drawing.Size(26, 12);
            this.lbPulse4.TabIndex = 0;
            this.lbPulse4.Text = "100";
            // 
            // lbPulse5
            // 
            this.lbPulse5.AutoSize = true;
            this.lbPulse5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse5.Location = new System.Drawing.Point(8, 246);
            this.lbPulse5.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse5.Name = "lbPulse5°C";
            this.lbPulse5.Size = new System.Drawing.Size(26, 12);
            this.lbPulse5.TabIndex = 0;
            this.lbPulse5.Text = "120";
            // 
            // lbPulse6
            // 
            this.lbPulse6.AutoSize = true;
            this.lbPulse6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse6.Location = new System.Drawing.Point(8, 174);
            this.lbPulse6.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse6.Name = "lbPulse6°C";
            this.lbPulse6.Size = new System.Drawing.Size(26, 12);
            this.lbPulse6.TabIndex = 0;
            this.lbPulse6.Text = "140";
            // 
            // lbPulse7
            // 
            this.lbPulse7.AutoSize = true;
            this.lbPulse7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse7.Location = new System.Drawing.Point(6, 104);
            this.lbPulse7.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse7.Name = "lbPulse7°C";
            this.lbPulse7.Size = new System.Drawing.Size(26, 12);
            this.lbPulse7.TabIndex = 0;
            this.lbPulse7.Text = "160";
            // 
            // lbPulse8
            // 
            this.lbPulse8.AutoSize = true;
            this.lbPulse8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPulse8.Location = new System.Drawing.Point(6, 34);
            this.lbPulse8.Margin = new System.Windows.Forms.Padding(0);
            this.lbPulse8.Name = "lbPulse8°C";
            this.lbPulse8.Size = new System.Drawing.Size(26, 12);
            this.lbPulse8.TabIndex = 0;
            this.lbPulse8.Text = "180";
            // 
            // lbAnimal0
            // 
            this.lbAnimal0.AutoSize = true;
            this.lbAnimal0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal0.Location = new System.Drawing.Point(2, 584);
            this.lbAnimal0.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal0.Name = "lbAnimal0°C";
            this.lbAnimal0.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal0.TabIndex = 0;
            this.lbAnimal0.Text = "34°C";
            // 
            // lbAnimal1
            // 
            this.lbAnimal1.AutoSize = true;
            this.lbAnimal1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal1.Location = new System.Drawing.Point(2, 525);
            this.lbAnimal1.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal1.Name = "lbAnimal1°C";
            this.lbAnimal1.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal1.TabIndex = 0;
            this.lbAnimal1.Text = "35°C";
            // 
            // lbAnimal2
            // 
            this.lbAnimal2.AutoSize = true;
            this.lbAnimal2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal2.Location = new System.Drawing.Point(3, 455);
            this.lbAnimal2.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal2.Name = "lbAnimal2°C";
            this.lbAnimal2.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal2.TabIndex = 0;
            this.lbAnimal2.Text = "36°C";
            // 
            // lbAnimal3
            // 
            this.lbAnimal3.AutoSize = true;
            this.lbAnimal3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal3.Location = new System.Drawing.Point(1, 386);
            this.lbAnimal3.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal3.Name = "lbAnimal3°C";
            this.lbAnimal3.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal3.TabIndex = 0;
            this.lbAnimal3.Text = "37°C";
            // 
            // lbAnimal4
            // 
            this.lbAnimal4.AutoSize = true;
            this.lbAnimal4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal4.Location = new System.Drawing.Point(1, 316);
            this.lbAnimal4.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal4.Name = "lbAnimal4°C";
            this.lbAnimal4.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal4.TabIndex = 0;
            this.lbAnimal4.Text = "38°C";
            // 
            // lbAnimal5
            // 
            this.lbAnimal5.AutoSize = true;
            this.lbAnimal5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal5.Location = new System.Drawing.Point(2, 246);
            this.lbAnimal5.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal5.Name = "lbAnimal5°C";
            this.lbAnimal5.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal5.TabIndex = 0;
            this.lbAnimal5.Text = "39°C";
            // 
            // lbAnimal6
            // 
            this.lbAnimal6.AutoSize = true;
            this.lbAnimal6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal6.Location = new System.Drawing.Point(2, 174);
            this.lbAnimal6.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal6.Name = "lbAnimal6°C";
            this.lbAnimal6.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal6.TabIndex = 0;
            this.lbAnimal6.Text = "40°C";
            // 
            // lbAnimal7
            // 
            this.lbAnimal7.AutoSize = true;
            this.lbAnimal7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal7.Location = new System.Drawing.Point(2, 104);
            this.lbAnimal7.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal7.Name = "lbAnimal7°C";
            this.lbAnimal7.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal7.TabIndex = 0;
            this.lbAnimal7.Text = "41°C";
            // 
            // lbAnimal8
            // 
            this.lbAnimal8.AutoSize = true;
            this.lbAnimal8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAnimal8.Location = new System.Drawing.Point(2, 34);
            this.lbAnimal8.Margin = new System.Windows.Forms.Padding(0);
            this.lbAnimal8.Name = "lbAnimal8°C";
            this.lbAnimal8.Size = new System.Drawing.Size(39, 12);
            this.lbAnimal8.TabIndex = 0;
            this.lbAnimal8.Text = "42°C";
            // 
            // pnPulse
            // 
            this.pnPulse.Controls.Add(this.lbPulse0);
            this.pnPulse.Controls.Add(this.lbPulse1);
            this.pnPulse.Controls.Add(this.lbPulse2);
            this.pnPulse.Controls.Add(this.lbPulse3);
            this.pnPulse.Controls.Add(this.lbPulse4);
            this.pnPulse.Controls.Add(this.lbPulse5);
            this.pnPulse.Controls.Add(this.lbPulse6);
            this.pnPulse.Controls.Add(this.lbPulse7);
            this.pnPulse.Controls.Add(this.lbPulse8);
            this.pnPulse.Location = new System.Drawing.Point(-1, 87);
            this.pnPulse.Name = "pnPulse";
            this.pnPulse.Size = new System.Drawing.Size(72, 604);
            this.pnPulse.TabIndex = 2;
            this.pnPulse.Paint += new System.Windows.Forms.PaintEventHandler(this.pnPulse_Paint);
            // 
            // pnAnimal
            // 
            this.pnAnimal.Controls.Add(this.lbAnimal0);
            this.pnAnimal.Controls.Add(this.lbAnimal1);
            this.pnAnimal.Controls.Add(this.lbAnimal2);
            this.pnAnimal.Controls.Add(this.lbAnimal3);
            this.pnAnimal.Controls.Add(this.lbAnimal4);
            this.pnAnimal.Controls.Add(this.lbAnimal5);
            this.pnAnimal.Controls.Add(this.lbAnimal6);
            this.pnAnimal.Controls.Add(this.lbAnimal7);
            this.pnAnimal.Controls.Add(this.lbAnimal8);
            this.pnAnimal.Location = new System.Drawing.Point(70, 87);
            this.pnAnimal.Name = "pnAnimal";
            this.pnAnimal.Size = new System.Drawing.Size(63, 604);
            this.pnAnimal.TabIndex = 3;
            this.pnAnimal.Paint += new System.Windows.Forms.PaintEventHandler(this.pnAnimal_Paint);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(-1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 93);
            this.panel4.TabIndex = 4;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // lbRQ1
            // 
            this.lbRQ1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ1.Location = new System.Drawing.Point(0, 0);
            this.lbRQ1.Name = "lbRQ1";
            this.lbRQ1.Size = new System.Drawing.Size(84, 23);
            this.lbRQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ1.TabIndex = 5;
            // 
            // lbZYRS1
            // 
            this.lbZYRS1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS1.Location = new System.Drawing.Point(0, 22);
            this.lbZYRS1.Name = "lbZYRS1";
            this.lbZYRS1.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS1.TabIndex = 6;
            // 
            // lbSSRS1
            // 
            this.lbSSRS1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS1.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS1.Location = new System.Drawing.Point(0, 44);
            this.lbSSRS1.Name = "lbSSRS1";
            this.lbSSRS1.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS1.TabIndex = 7;
            // 
            // lbRQ2
            // 
            this.lbRQ2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ2.Location = new System.Drawing.Point(84, 0);
            this.lbRQ2.Name = "lbRQ2";
            this.lbRQ2.Size = new System.Drawing.Size(84, 23);
            this.lbRQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ2.TabIndex = 8;
            // 
            // lbZYRS2
            // 
            this.lbZYRS2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS2.Location = new System.Drawing.Point(84, 22);
            this.lbZYRS2.Name = "lbZYRS2";
            this.lbZYRS2.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS2.TabIndex = 9;
            // 
            // lbSSRS2
            // 
            this.lbSSRS2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS2.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS2.Location = new System.Drawing.Point(84, 44);
            this.lbSSRS2.Name = "lbSSRS2";
            this.lbSSRS2.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS2.TabIndex = 10;
            // 
            // lbRQ3
            // 
            this.lbRQ3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ3.Location = new System.Drawing.Point(168, 0);
            this.lbRQ3.Name = "lbRQ3";
            this.lbRQ3.Size = new System.Drawing.Size(84, 23);
            this.lbRQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ3.TabIndex = 11;
            // 
            // lbZYRS3
            // 
            this.lbZYRS3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS3.Location = new System.Drawing.Point(168, 22);
            this.lbZYRS3.Name = "lbZYRS3";
            this.lbZYRS3.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS3.TabIndex = 12;
            // 
            // lbSSRS3
            // 
            this.lbSSRS3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS3.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS3.Location = new System.Drawing.Point(168, 44);
            this.lbSSRS3.Name = "lbSSRS3";
            this.lbSSRS3.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS3.TabIndex = 13;
            // 
            // lbRQ4
            // 
            this.lbRQ4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ4.Location = new System.Drawing.Point(252, 0);
            this.lbRQ4.Name = "lbRQ4";
            this.lbRQ4.Size = new System.Drawing.Size(84, 23);
            this.lbRQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ4.TabIndex = 14;
            // 
            // lbZYRS4
            // 
            this.lbZYRS4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS4.Location = new System.Drawing.Point(252, 22);
            this.lbZYRS4.Name = "lbZYRS4";
            this.lbZYRS4.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS4.TabIndex = 15;
            // 
            // lbSSRS4
            // 
            this.lbSSRS4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS4.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS4.Location = new System.Drawing.Point(252, 44);
            this.lbSSRS4.Name = "lbSSRS4";
            this.lbSSRS4.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS4.TabIndex = 16;
            // 
            // lbRQ5
            // 
            this.lbRQ5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ5.Location = new System.Drawing.Point(336, 0);
            this.lbRQ5.Name = "lbRQ5";
            this.lbRQ5.Size = new System.Drawing.Size(84, 23);
            this.lbRQ5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ5.TabIndex = 17;
            // 
            // lbZYRS5
            // 
            this.lbZYRS5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS5.Location = new System.Drawing.Point(336, 22);
            this.lbZYRS5.Name = "lbZYRS5";
            this.lbZYRS5.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS5.TabIndex = 18;
            // 
            // lbSSRS5
            // 
            this.lbSSRS5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS5.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS5.Location = new System.Drawing.Point(336, 44);
            this.lbSSRS5.Name = "lbSSRS5";
            this.lbSSRS5.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS5.TabIndex = 19;
            // 
            // lbRQ6
            // 
            this.lbRQ6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ6.Location = new System.Drawing.Point(420, 0);
            this.lbRQ6.Name = "lbRQ6";
            this.lbRQ6.Size = new System.Drawing.Size(84, 23);
            this.lbRQ6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ6.TabIndex = 20;
            // 
            // lbZYRS6
            // 
            this.lbZYRS6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS6.Location = new System.Drawing.Point(420, 22);
            this.lbZYRS6.Name = "lbZYRS6";
            this.lbZYRS6.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS6.TabIndex = 21;
            // 
            // lbSSRS6
            // 
            this.lbSSRS6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS6.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS6.Location = new System.Drawing.Point(420, 44);
            this.lbSSRS6.Name = "lbSSRS6";
            this.lbSSRS6.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS6.TabIndex = 22;
            // 
            // lbRQ7
            // 
            this.lbRQ7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ7.Location = new System.Drawing.Point(504, 0);
            this.lbRQ7.Name = "lbRQ7";
            this.lbRQ7.Size = new System.Drawing.Size(84, 23);
            this.lbRQ7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRQ7.TabIndex = 23;
            // 
            // lbZYRS7
            // 
            this.lbZYRS7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS7.Location = new System.Drawing.Point(504, 22);
            this.lbZYRS7.Name = "lbZYRS7";
            this.lbZYRS7.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbZYRS7.TabIndex = 24;
            // 
            // lbSSRS7
            // 
            this.lbSSRS7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSSRS7.ForeColor = System.Drawing.Color.Red;
            this.lbSSRS7.Location = new System.Drawing.Point(504, 44);
            this.lbSSRS7.Name = "lbSSRS7";
            this.lbSSRS7.Size = new System.Drawing.Size(84, 23);
            this.lbSSRS7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSSRS7.TabIndex = 25;
            // 
            // pnInspect
            // 
            this.pnInspect.Controls.Add(this.lbRQ1);
            this.pnInspect.Controls.Add(this.lbZYRS1);
            this.pnInspect.Controls.Add(this.lbSSRS1);
            this.pnInspect.Controls.Add(this.lbRQ2);
            this.pnInspect.Controls.Add(this.lbZYRS2);
            this.pnInspect.Controls.Add(this.lbSSRS2);
            this.pnInspect.Controls.Add(this.lbRQ3);
            this.pnInspect.Controls.Add(this.lbZYRS3);
            this.pnInspect.Controls.Add(this.lbSSRS3);
            this.pnInspect.Controls.Add(this.lbRQ4);
            this.pnInspect.Controls.Add(this.lbZYRS4);
            this.pnInspect.Controls.Add(this.lbSSRS4);
            this.pnInspect.Controls.Add(this.lbRQ5);
            this.pnInspect.Controls.Add(this.lbZYRS5);
            this.pnInspect.Controls.Add(this.lbSSRS5);
            this.pnInspect.Controls.Add(this.lbRQ6);
            this.pnInspect.Controls.Add(this.lbZYRS6);
            this.pnInspect.Controls.Add(this.lbSSRS6);
            this.pnInspect.Controls.Add(this.lbRQ7);
            this.pnInspect.Controls.Add(this.lbZYRS7);
            this.pnInspect.Controls.Add(this.lbSSRS7);
            this.pnInspect.Location = new System.Drawing.Point(127, 0);
            this.pnInspect.Name = "pnInspect";
            this.pnInspect.Size = new System.Drawing.Size(596, 70);
            this.pnInspect.TabIndex = 26;
            this.pnInspect.Paint += new System.Windows.Forms.PaintEventHandler(this.pnInspect_Paint);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(127, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(589, 24);
            this.panel2.TabIndex = 27;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 23);
            this.label5.Text = "呼吸(次/分)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.TabIndex = 28;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // ctrlBreathe1
            // 
            this.ctrlBreathe1.Location = new System.Drawing.Point(128, 0);
            this.ctrlBreathe1.Name = "ctrlBreathe1";
            this.ctrlBreathe1.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe1.TabIndex = 29;
            // 
            // ctrlBreathe2
            // 
            this.ctrlBreathe2.Location = new System.Drawing.Point(212, 0);
            this.ctrlBreathe2.Name = "ctrlBreathe2";
            this.ctrlBreathe2.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe2.TabIndex = 30;
            // 
            // ctrlBreathe3
            // 
            this.ctrlBreathe3.Location = new System.Drawing.Point(296, 0);
            this.ctrlBreathe3.Name = "ctrlBreathe3";
            this.ctrlBreathe3.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe3.TabIndex = 31;
            // 
            // ctrlBreathe4
            // 
            this.ctrlBreathe4.Location = new System.Drawing.Point(380, 0);
            this.ctrlBreathe4.Name = "ctrlBreathe4";
            this.ctrlBreathe4.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe4.TabIndex = 32;
            // 
            // ctrlBreathe5
            // 
            this.ctrlBreathe5.Location = new System.Drawing.Point(464, 0);
            this.ctrlBreathe5.Name = "ctrlBreathe5";
            this.ctrlBreathe5.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe5.TabIndex = 33;
            // 
            // ctrlBreathe6
            // 
            this.ctrlBreathe6.Location = new System.Drawing.Point(548, 0);
            this.ctrlBreathe6.Name = "ctrlBreathe6";
            this.ctrlBreathe6.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe6.TabIndex = 34;
            // 
            // ctrlBreathe7
            // 
            this.ctrlBreathe7.Location = new System.Drawing.Point(632, 0);
            this.ctrlBreathe7.Name = "ctrlBreathe7";
            this.ctrlBreathe7.Size = new System.Drawing.Size(85, 23);
            this.ctrlBreathe7.TabIndex = 35;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.ctrlBreathe1);
            this.panel5.Controls.Add(this.ctrlBreathe2);
            this.panel5.Controls.Add(this.ctrlBreathe3);
            this.panel5.Controls.Add(this.ctrlBreathe4);
            this.panel5.Controls.Add(this.ctrlBreathe5);
            this.panel5.Controls.Add(this.ctrlBreathe6);
            this.panel5.Controls.Add(this.ctrlBreathe7);
            this.panel5.Location = new System.Drawing.Point(-1, 775);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(718, 24);
            this.panel5.TabIndex = 36;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // ctrlNrsscore1
            // 
            this.ctrlNrsscore1.Location = new System.Drawing.Point(128, 0);
            this.ctrlNrsscore1.Name = "ctrlNrsscore1";
            this.ctrlNrsscore1.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore1.TabIndex = 37;
            // 
            // ctrlNrsscore2
            // 
            this.ctrlNrsscore2.Location = new System.Drawing.Point(212, 0);
            this.ctrlNrsscore2.Name = "ctrlNrsscore2";
            this.ctrlNrsscore2.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore2.TabIndex = 38;
            // 
            // ctrlNrsscore3
            // 
            this.ctrlNrsscore3.Location = new System.Drawing.Point(296, 0);
            this.ctrlNrsscore3.Name = "ctrlNrsscore3";
            this.ctrlNrsscore3.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore3.TabIndex = 39;
            // 
            // ctrlNrsscore4
            // 
            this.ctrlNrsscore4.Location = new System.Drawing.Point(380, 0);
            this.ctrlNrsscore4.Name = "ctrlNrsscore4";
            this.ctrlNrsscore4.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore4.TabIndex = 40;
            // 
            // ctrlNrsscore5
            // 
            this.ctrlNrsscore5.Location = new System.Drawing.Point(464, 0);
            this.ctrlNrsscore5.Name = "ctrlNrsscore5";
            this.ctrlNrsscore5.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore5.TabIndex = 41;
            // 
            // ctrlNrsscore6
            // 
            this.ctrlNrsscore6.Location = new System.Drawing.Point(548, 0);
            this.ctrlNrsscore6.Name = "ctrlNrsscore6";
            this.ctrlNrsscore6.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore6.TabIndex = 42;
            // 
            // ctrlNrsscore7
            // 
            this.ctrlNrsscore7.Location = new System.Drawing.Point(632, 0);
            this.ctrlNrsscore7.Name = "ctrlNrsscore7";
            this.ctrlNrsscore7.Size = new System.Drawing.Size(85, 23);
            this.ctrlNrsscore7.TabIndex = 43;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ctrlNrsscore1);
            this.panel6.Controls.Add(this.ctrlNrsscore2);
            this.panel6.Controls.Add(this.ctrlNrsscore3);
            this.panel6.Controls.Add(this.ctrlNrsscore4);
            this.panel6.Controls.Add(this.ctrlNrsscore5);
            this.panel6.Controls.Add(this.ctrlNrsscore6);
            this.panel6.Controls.Add(this.ctrlNrsscore7);
            this.panel6.Location = new System.Drawing.Point(-1, 798);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(718, 24);
            this.panel6.Visible = false;
            this.panel6.TabIndex = 44;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // lbSign0
            // 
            this.lbSign0.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign0.Location = new System.Drawing.Point(1, 0);
            this.lbSign0.Name = "lbSign0";
            this.lbSign0.Size = new System.Drawing.Size(125, 23);
            this.lbSign0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign0.TabIndex = 45;
            // 
            // lbSign1
            // 
            this.lbSign1.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign1.Location = new System.Drawing.Point(1, 22);
            this.lbSign1.Name = "lbSign1";
            this.lbSign1.Size = new System.Drawing.Size(129, 23);
            this.lbSign1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign1.TabIndex = 46;
            // 
            // lbSign2
            // 
            this.lbSign2.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign2.Location = new System.Drawing.Point(1, 44);
            this.lbSign2.Name = "lbSign2";
            this.lbSign2.Size = new System.Drawing.Size(129, 23);
            this.lbSign2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign2.TabIndex = 47;
            // 
            // lbSign3
            // 
            this.lbSign3.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign3.Location = new System.Drawing.Point(1, 66);
            this.lbSign3.Name = "lbSign3";
            this.lbSign3.Size = new System.Drawing.Size(129, 23);
            this.lbSign3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign3.TabIndex = 48;
            // 
            // lbSign4
            // 
            this.lbSign4.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign4.Location = new System.Drawing.Point(1, 88);
            this.lbSign4.Name = "lbSign4";
            this.lbSign4.Size = new System.Drawing.Size(129, 23);
            this.lbSign4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign4.TabIndex = 49;
            // 
            // lbSign5
            // 
            this.lbSign5.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign5.Location = new System.Drawing.Point(1, 110);
            this.lbSign5.Name = "lbSign5";
            this.lbSign5.Size = new System.Drawing.Size(129, 23);
            this.lbSign5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign5.TabIndex = 50;
            // 
            // lbSign6
            // 
            this.lbSign6.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign6.Location = new System.Drawing.Point(1, 132);
            this.lbSign6.Name = "lbSign6";
            this.lbSign6.Size = new System.Drawing.Size(129, 23);
            this.lbSign6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign6.TabIndex = 51;
            // 
            // lbSign7
            // 
            this.lbSign7.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign7.Location = new System.Drawing.Point(1, 154);
            this.lbSign7.Name = "lbSign7";
            this.lbSign7.Size = new System.Drawing.Size(129, 23);
            this.lbSign7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign7.TabIndex = 52;
            // 
            // lbSign8
            // 
            this.lbSign8.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign8.Location = new System.Drawing.Point(1, 176);
            this.lbSign8.Name = "lbSign8";
            this.lbSign8.Size = new System.Drawing.Size(129, 23);
            this.lbSign8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign8.TabIndex = 53;
            // 
            // lbSign9
            // 
            this.lbSign9.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign9.Location = new System.Drawing.Point(1, 198);
            this.lbSign9.Name = "lbSign9";
            this.lbSign9.Size = new System.Drawing.Size(129, 23);
            this.lbSign9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign9.TabIndex = 54;
            // 
            // lbSign10
            // 
            this.lbSign10.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign10.Location = new System.Drawing.Point(1, 220);
            this.lbSign10.Name = "lbSign10";
            this.lbSign10.Size = new System.Drawing.Size(129, 23);
            this.lbSign10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign10.TabIndex = 55;
            // 
            // lbSign11
            // 
            this.lbSign11.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign11.Location = new System.Drawing.Point(1, 242);
            this.lbSign11.Name = "lbSign11";
            this.lbSign11.Size = new System.Drawing.Size(129, 23);
            this.lbSign11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign11.TabIndex = 56;
            // 
            // lbSign12
            // 
            this.lbSign12.Font = new System.Drawing.Font("宋体", 10F);
            this.lbSign12.Location = new System.Drawing.Point(1, 264);
            this.lbSign12.Name = "lbSign12";
            this.lbSign12.Size = new System.Drawing.Size(129, 23);
            this.lbSign12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSign12.TabIndex = 57;
            // 
            // pnSignsLable
            // 
            this.pnSignsLable.Controls.Add(this.lbSign0);
            this.pnSignsLable.Controls.Add(this.lbSign1);
            this.pnSignsLable.Controls.Add(this.lbSign2);
            this.pnSignsLable.Controls.Add(this.lbSign3);
            this.pnSignsLable.Controls.Add(this.lbSign4);
            this.pnSignsLable.Controls.Add(this.lbSign5);
            this.pnSignsLable.Controls.Add(this.lbSign6);
            this.pnSignsLable.Controls.Add(this.lbSign7);
            this.pnSignsLable.Controls.Add(this.lbSign8);
            this.pnSignsLable.Controls.Add(this.lbSign9);
            this.pnSignsLable.Controls.Add(this.lbSign10);
            this.pnSignsLable.Controls.Add(this.lbSign11);
            this.pnSignsLable.Controls.Add(this.lbSign12);
            this.pnSignsLable.Location = new System.Drawing.Point(-1, 798);
            this.pnSignsLable.Name = "pnSignsLable";
            this.pnSignsLable.Size = new System.Drawing.Size(130, 300);
            this.pnSignsLable.TabIndex = 58;
            this.pnSignsLable.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignsLable_Paint);
            // 
            // lbSignValue01
            // 
            this.lbSignValue01.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue01.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue01.Name = "lbSignValue01";
            this.lbSignValue01.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue01.TabIndex = 59;
            // 
            // lbSignValue11
            // 
            this.lbSignValue11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue11.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue11.Name = "lbSignValue11";
            this.lbSignValue11.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue11.TabIndex = 60;
            // 
            // lbSignValue21
            // 
            this.lbSignValue21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue21.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue21.Name = "lbSignValue21";
            this.lbSignValue21.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue21.TabIndex = 61;
            // 
            // lbSignValue31
            // 
            this.lbSignValue31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue31.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue31.Name = "lbSignValue31";
            this.lbSignValue31.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue31.TabIndex = 62;
            // 
            // lbSignValue41
            // 
            this.lbSignValue41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue41.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue41.Name = "lbSignValue41";
            this.lbSignValue41.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue41.TabIndex = 63;
            // 
            // lbSignValue51
            // 
            this.lbSignValue51.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue51.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue51.Name = "lbSignValue51";
            this.lbSignValue51.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue51.TabIndex = 64;
            // 
            // lbSignValue61
            // 
            this.lbSignValue61.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue61.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue61.Name = "lbSignValue61";
            this.lbSignValue61.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue61.TabIndex = 65;
            // 
            // lbSignValue71
            // 
            this.lbSignValue71.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue71.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue71.Name = "lbSignValue71";
            this.lbSignValue71.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue71.TabIndex = 66;
            // 
            // lbSignValue81
            // 
            this.lbSignValue81.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue81.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue81.Name = "lbSignValue81";
            this.lbSignValue81.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue81.TabIndex = 67;
            // 
            // lbSignValue91
            // 
            this.lbSignValue91.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue91.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue91.Name = "lbSignValue91";
            this.lbSignValue91.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue91.TabIndex = 68;
            // 
            // lbSignValue101
            // 
            this.lbSignValue101.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue101.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue101.Name = "lbSignValue101";
            this.lbSignValue101.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue101.TabIndex = 69;
            // 
            // lbSignValue111
            // 
            this.lbSignValue111.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue111.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue111.Name = "lbSignValue111";
            this.lbSignValue111.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue111.TabIndex = 70;
            // 
            // lbSignValue121
            // 
            this.lbSignValue121.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue121.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue121.Name = "lbSignValue121";
            this.lbSignValue121.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue121.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue121.TabIndex = 71;
            // 
            // pnSignValues1
            // 
            this.pnSignValues1.Controls.Add(this.lbSignValue01);
            this.pnSignValues1.Controls.Add(this.lbSignValue11);
            this.pnSignValues1.Controls.Add(this.lbSignValue21);
            this.pnSignValues1.Controls.Add(this.lbSignValue31);
            this.pnSignValues1.Controls.Add(this.lbSignValue41);
            this.pnSignValues1.Controls.Add(this.lbSignValue51);
            this.pnSignValues1.Controls.Add(this.lbSignValue61);
            this.pnSignValues1.Controls.Add(this.lbSignValue71);
            this.pnSignValues1.Controls.Add(this.lbSignValue81);
            this.pnSignValues1.Controls.Add(this.lbSignValue91);
            this.pnSignValues1.Controls.Add(this.lbSignValue101);
            this.pnSignValues1.Controls.Add(this.lbSignValue111);
            this.pnSignValues1.Controls.Add(this.lbSignValue121);
            this.pnSignValues1.Location = new System.Drawing.Point(127, 798);
            this.pnSignValues1.Name = "pnSignValues1";
            this.pnSignValues1.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues1.TabIndex = 72;
            this.pnSignValues1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues1_Paint);
            // 
            // lbSignValue02
            // 
            this.lbSignValue02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue02.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue02.Name = "lbSignValue02";
            this.lbSignValue02.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue02.TabIndex = 73;
            // 
            // lbSignValue12
            // 
            this.lbSignValue12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue12.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue12.Name = "lbSignValue12";
            this.lbSignValue12.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue12.TabIndex = 74;
            // 
            // lbSignValue22
            // 
            this.lbSignValue22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue22.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue22.Name = "lbSignValue22";
            this.lbSignValue22.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue22.TabIndex = 75;
            // 
            // lbSignValue32
            // 
            this.lbSignValue32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue32.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue32.Name = "lbSignValue32";
            this.lbSignValue32.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue32.TabIndex = 76;
            // 
            // lbSignValue42
            // 
            this.lbSignValue42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue42.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue42.Name = "lbSignValue42";
            this.lbSignValue42.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue42.TabIndex = 77;
            // 
            // lbSignValue52
            // 
            this.lbSignValue52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue52.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue52.Name = "lbSignValue52";
            this.lbSignValue52.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue52.TabIndex = 78;
            // 
            // lbSignValue62
            // 
            this.lbSignValue62.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue62.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue62.Name = "lbSignValue62";
            this.lbSignValue62.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue62.TabIndex = 79;
            // 
            // lbSignValue72
            // 
            this.lbSignValue72.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue72.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue72.Name = "lbSignValue72";
            this.lbSignValue72.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue72.TabIndex = 80;
            // 
            // lbSignValue82
            // 
            this.lbSignValue82.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue82.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue82.Name = "lbSignValue82";
            this.lbSignValue82.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue82.TabIndex = 81;
            // 
            // lbSignValue92
            // 
            this.lbSignValue92.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue92.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue92.Name = "lbSignValue92";
            this.lbSignValue92.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue92.TabIndex = 82;
            // 
            // lbSignValue102
            // 
            this.lbSignValue102.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue102.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue102.Name = "lbSignValue102";
            this.lbSignValue102.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue102.TabIndex = 83;
            // 
            // lbSignValue112
            // 
            this.lbSignValue112.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue112.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue112.Name = "lbSignValue112";
            this.lbSignValue112.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue112.TabIndex = 84;
            // 
            // lbSignValue122
            // 
            this.lbSignValue122.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue122.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue122.Name = "lbSignValue122";
            this.lbSignValue122.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue122.TabIndex = 85;
            // 
            // pnSignValues2
            // 
            this.pnSignValues2.Controls.Add(this.lbSignValue02);
            this.pnSignValues2.Controls.Add(this.lbSignValue12);
            this.pnSignValues2.Controls.Add(this.lbSignValue22);
            this.pnSignValues2.Controls.Add(this.lbSignValue32);
            this.pnSignValues2.Controls.Add(this.lbSignValue42);
            this.pnSignValues2.Controls.Add(this.lbSignValue52);
            this.pnSignValues2.Controls.Add(this.lbSignValue62);
            this.pnSignValues2.Controls.Add(this.lbSignValue72);
            this.pnSignValues2.Controls.Add(this.lbSignValue82);
            this.pnSignValues2.Controls.Add(this.lbSignValue92);
            this.pnSignValues2.Controls.Add(this.lbSignValue102);
            this.pnSignValues2.Controls.Add(this.lbSignValue112);
            this.pnSignValues2.Controls.Add(this.lbSignValue122);
            this.pnSignValues2.Location = new System.Drawing.Point(211, 798);
            this.pnSignValues2.Name = "pnSignValues2";
            this.pnSignValues2.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues2.TabIndex = 86;
            this.pnSignValues2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues2_Paint);
            // 
            // lbSignValue03
            // 
            this.lbSignValue03.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue03.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue03.Name = "lbSignValue03";
            this.lbSignValue03.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue03.TabIndex = 87;
            // 
            // lbSignValue13
            // 
            this.lbSignValue13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue13.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue13.Name = "lbSignValue13";
            this.lbSignValue13.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue13.TabIndex = 88;
            // 
            // lbSignValue23
            // 
            this.lbSignValue23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue23.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue23.Name = "lbSignValue23";
            this.lbSignValue23.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue23.TabIndex = 89;
            // 
            // lbSignValue33
            // 
            this.lbSignValue33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue33.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue33.Name = "lbSignValue33";
            this.lbSignValue33.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue33.TabIndex = 90;
            // 
            // lbSignValue43
            // 
            this.lbSignValue43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue43.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue43.Name = "lbSignValue43";
            this.lbSignValue43.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue43.TabIndex = 91;
            // 
            // lbSignValue53
            // 
            this.lbSignValue53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue53.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue53.Name = "lbSignValue53";
            this.lbSignValue53.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue53.TabIndex = 92;
            // 
            // lbSignValue63
            // 
            this.lbSignValue63.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue63.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue63.Name = "lbSignValue63";
            this.lbSignValue63.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue63.TabIndex = 93;
            // 
            // lbSignValue73
            // 
            this.lbSignValue73.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue73.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue73.Name = "lbSignValue73";
            this.lbSignValue73.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue73.TabIndex = 94;
            // 
            // lbSignValue83
            // 
            this.lbSignValue83.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue83.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue83.Name = "lbSignValue83";
            this.lbSignValue83.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue83.TabIndex = 95;
            // 
            // lbSignValue93
            // 
            this.lbSignValue93.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue93.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue93.Name = "lbSignValue93";
            this.lbSignValue93.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue93.TabIndex = 96;
            // 
            // lbSignValue103
            // 
            this.lbSignValue103.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue103.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue103.Name = "lbSignValue103";
            this.lbSignValue103.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue103.TabIndex = 97;
            // 
            // lbSignValue113
            // 
            this.lbSignValue113.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue113.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue113.Name = "lbSignValue113";
            this.lbSignValue113.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue113.TabIndex = 98;
            // 
            // lbSignValue123
            // 
            this.lbSignValue123.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue123.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue123.Name = "lbSignValue123";
            this.lbSignValue123.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue123.TabIndex = 99;
            // 
            // pnSignValues3
            // 
            this.pnSignValues3.Controls.Add(this.lbSignValue03);
            this.pnSignValues3.Controls.Add(this.lbSignValue13);
            this.pnSignValues3.Controls.Add(this.lbSignValue23);
            this.pnSignValues3.Controls.Add(this.lbSignValue33);
            this.pnSignValues3.Controls.Add(this.lbSignValue43);
            this.pnSignValues3.Controls.Add(this.lbSignValue53);
            this.pnSignValues3.Controls.Add(this.lbSignValue63);
            this.pnSignValues3.Controls.Add(this.lbSignValue73);
            this.pnSignValues3.Controls.Add(this.lbSignValue83);
            this.pnSignValues3.Controls.Add(this.lbSignValue93);
            this.pnSignValues3.Controls.Add(this.lbSignValue103);
            this.pnSignValues3.Controls.Add(this.lbSignValue113);
            this.pnSignValues3.Controls.Add(this.lbSignValue123);
            this.pnSignValues3.Location = new System.Drawing.Point(295, 798);
            this.pnSignValues3.Name = "pnSignValues3";
            this.pnSignValues3.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues3.TabIndex = 100;
            this.pnSignValues3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues3_Paint);
            // 
            // lbSignValue04
            // 
            this.lbSignValue04.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue04.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue04.Name = "lbSignValue04";
            this.lbSignValue04.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue04.TabIndex = 101;
            // 
            // lbSignValue14
            // 
            this.lbSignValue14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue14.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue14.Name = "lbSignValue14";
            this.lbSignValue14.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue14.TabIndex = 102;
            // 
            // lbSignValue24
            // 
            this.lbSignValue24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue24.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue24.Name = "lbSignValue24";
            this.lbSignValue24.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue24.TabIndex = 103;
            // 
            // lbSignValue34
            // 
            this.lbSignValue34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue34.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue34.Name = "lbSignValue34";
            this.lbSignValue34.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue34.TabIndex = 104;
            // 
            // lbSignValue44
            // 
            this.lbSignValue44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue44.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue44.Name = "lbSignValue44";
            this.lbSignValue44.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue44.TabIndex = 105;
            // 
            // lbSignValue54
            // 
            this.lbSignValue54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue54.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue54.Name = "lbSignValue54";
            this.lbSignValue54.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue54.TabIndex = 106;
            // 
            // lbSignValue64
            // 
            this.lbSignValue64.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue64.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue64.Name = "lbSignValue64";
            this.lbSignValue64.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue64.TabIndex = 107;
            // 
            // lbSignValue74
            // 
            this.lbSignValue74.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue74.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue74.Name = "lbSignValue74";
            this.lbSignValue74.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue74.TabIndex = 108;
            // 
            // lbSignValue84
            // 
            this.lbSignValue84.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue84.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue84.Name = "lbSignValue84";
            this.lbSignValue84.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue84.TabIndex = 109;
            // 
            // lbSignValue94
            // 
            this.lbSignValue94.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue94.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue94.Name = "lbSignValue94";
            this.lbSignValue94.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue94.TabIndex = 110;
            // 
            // lbSignValue104
            // 
            this.lbSignValue104.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue104.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue104.Name = "lbSignValue104";
            this.lbSignValue104.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue104.TabIndex = 111;
            // 
            // lbSignValue114
            // 
            this.lbSignValue114.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue114.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue114.Name = "lbSignValue114";
            this.lbSignValue114.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue114.TabIndex = 112;
            // 
            // lbSignValue124
            // 
            this.lbSignValue124.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue124.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue124.Name = "lbSignValue124";
            this.lbSignValue124.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue124.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue124.TabIndex = 113;
            // 
            // pnSignValues4
            // 
            this.pnSignValues4.Controls.Add(this.lbSignValue04);
            this.pnSignValues4.Controls.Add(this.lbSignValue14);
            this.pnSignValues4.Controls.Add(this.lbSignValue24);
            this.pnSignValues4.Controls.Add(this.lbSignValue34);
            this.pnSignValues4.Controls.Add(this.lbSignValue44);
            this.pnSignValues4.Controls.Add(this.lbSignValue54);
            this.pnSignValues4.Controls.Add(this.lbSignValue64);
            this.pnSignValues4.Controls.Add(this.lbSignValue74);
            this.pnSignValues4.Controls.Add(this.lbSignValue84);
            this.pnSignValues4.Controls.Add(this.lbSignValue94);
            this.pnSignValues4.Controls.Add(this.lbSignValue104);
            this.pnSignValues4.Controls.Add(this.lbSignValue114);
            this.pnSignValues4.Controls.Add(this.lbSignValue124);
            this.pnSignValues4.Location = new System.Drawing.Point(379, 798);
            this.pnSignValues4.Name = "pnSignValues4";
            this.pnSignValues4.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues4.TabIndex = 114;
            this.pnSignValues4.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues4_Paint);
            // 
            // lbSignValue05
            // 
            this.lbSignValue05.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue05.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue05.Name = "lbSignValue05";
            this.lbSignValue05.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue05.TabIndex = 115;
            // 
            // lbSignValue15
            // 
            this.lbSignValue15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue15.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue15.Name = "lbSignValue15";
            this.lbSignValue15.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue15.TabIndex = 116;
            // 
            // lbSignValue25
            // 
            this.lbSignValue25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue25.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue25.Name = "lbSignValue25";
            this.lbSignValue25.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue25.TabIndex = 117;
            // 
            // lbSignValue35
            // 
            this.lbSignValue35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue35.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue35.Name = "lbSignValue35";
            this.lbSignValue35.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue35.TabIndex = 118;
            // 
            // lbSignValue45
            // 
            this.lbSignValue45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue45.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue45.Name = "lbSignValue45";
            this.lbSignValue45.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue45.TabIndex = 119;
            // 
            // lbSignValue55
            // 
            this.lbSignValue55.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue55.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue55.Name = "lbSignValue55";
            this.lbSignValue55.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue55.TabIndex = 120;
            // 
            // lbSignValue65
            // 
            this.lbSignValue65.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue65.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue65.Name = "lbSignValue65";
            this.lbSignValue65.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue65.TabIndex = 121;
            // 
            // lbSignValue75
            // 
            this.lbSignValue75.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue75.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue75.Name = "lbSignValue75";
            this.lbSignValue75.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue75.TabIndex = 122;
            // 
            // lbSignValue85
            // 
            this.lbSignValue85.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue85.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue85.Name = "lbSignValue85";
            this.lbSignValue85.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue85.TabIndex = 123;
            // 
            // lbSignValue95
            // 
            this.lbSignValue95.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue95.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue95.Name = "lbSignValue95";
            this.lbSignValue95.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue95.TabIndex = 124;
            // 
            // lbSignValue105
            // 
            this.lbSignValue105.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue105.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue105.Name = "lbSignValue105";
            this.lbSignValue105.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue105.TabIndex = 125;
            // 
            // lbSignValue115
            // 
            this.lbSignValue115.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue115.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue115.Name = "lbSignValue115";
            this.lbSignValue115.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue115.TabIndex = 126;
            // 
            // lbSignValue125
            // 
            this.lbSignValue125.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue125.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue125.Name = "lbSignValue125";
            this.lbSignValue125.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue125.TabIndex = 127;
            // 
            // pnSignValues5
            // 
            this.pnSignValues5.Controls.Add(this.lbSignValue05);
            this.pnSignValues5.Controls.Add(this.lbSignValue15);
            this.pnSignValues5.Controls.Add(this.lbSignValue25);
            this.pnSignValues5.Controls.Add(this.lbSignValue35);
            this.pnSignValues5.Controls.Add(this.lbSignValue45);
            this.pnSignValues5.Controls.Add(this.lbSignValue55);
            this.pnSignValues5.Controls.Add(this.lbSignValue65);
            this.pnSignValues5.Controls.Add(this.lbSignValue75);
            this.pnSignValues5.Controls.Add(this.lbSignValue85);
            this.pnSignValues5.Controls.Add(this.lbSignValue95);
            this.pnSignValues5.Controls.Add(this.lbSignValue105);
            this.pnSignValues5.Controls.Add(this.lbSignValue115);
            this.pnSignValues5.Controls.Add(this.lbSignValue125);
            this.pnSignValues5.Location = new System.Drawing.Point(463, 798);
            this.pnSignValues5.Name = "pnSignValues5";
            this.pnSignValues5.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues5.TabIndex = 128;
            this.pnSignValues5.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues5_Paint);
            // 
            // lbSignValue06
            // 
            this.lbSignValue06.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue06.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue06.Name = "lbSignValue06";
            this.lbSignValue06.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue06.TabIndex = 129;
            // 
            // lbSignValue16
            // 
            this.lbSignValue16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue16.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue16.Name = "lbSignValue16";
            this.lbSignValue16.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue16.TabIndex = 130;
            // 
            // lbSignValue26
            // 
            this.lbSignValue26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue26.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue26.Name = "lbSignValue26";
            this.lbSignValue26.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue26.TabIndex = 131;
            // 
            // lbSignValue36
            // 
            this.lbSignValue36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue36.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue36.Name = "lbSignValue36";
            this.lbSignValue36.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue36.TabIndex = 132;
            // 
            // lbSignValue46
            // 
            this.lbSignValue46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue46.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue46.Name = "lbSignValue46";
            this.lbSignValue46.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue46.TabIndex = 133;
            // 
            // lbSignValue56
            // 
            this.lbSignValue56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue56.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue56.Name = "lbSignValue56";
            this.lbSignValue56.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue56.TabIndex = 134;
            // 
            // lbSignValue66
            // 
            this.lbSignValue66.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue66.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue66.Name = "lbSignValue66";
            this.lbSignValue66.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue66.TabIndex = 135;
            // 
            // lbSignValue76
            // 
            this.lbSignValue76.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue76.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue76.Name = "lbSignValue76";
            this.lbSignValue76.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue76.TabIndex = 136;
            // 
            // lbSignValue86
            // 
            this.lbSignValue86.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue86.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue86.Name = "lbSignValue86";
            this.lbSignValue86.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue86.TabIndex = 137;
            // 
            // lbSignValue96
            // 
            this.lbSignValue96.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue96.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue96.Name = "lbSignValue96";
            this.lbSignValue96.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue96.TabIndex = 138;
            // 
            // lbSignValue106
            // 
            this.lbSignValue106.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue106.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue106.Name = "lbSignValue106";
            this.lbSignValue106.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue106.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue106.TabIndex = 139;
            // 
            // lbSignValue116
            // 
            this.lbSignValue116.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue116.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue116.Name = "lbSignValue116";
            this.lbSignValue116.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue116.TabIndex = 140;
            // 
            // lbSignValue126
            // 
            this.lbSignValue126.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue126.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue126.Name = "lbSignValue126";
            this.lbSignValue126.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue126.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue126.TabIndex = 141;
            // 
            // pnSignValues6
            // 
            this.pnSignValues6.Controls.Add(this.lbSignValue06);
            this.pnSignValues6.Controls.Add(this.lbSignValue16);
            this.pnSignValues6.Controls.Add(this.lbSignValue26);
            this.pnSignValues6.Controls.Add(this.lbSignValue36);
            this.pnSignValues6.Controls.Add(this.lbSignValue46);
            this.pnSignValues6.Controls.Add(this.lbSignValue56);
            this.pnSignValues6.Controls.Add(this.lbSignValue66);
            this.pnSignValues6.Controls.Add(this.lbSignValue76);
            this.pnSignValues6.Controls.Add(this.lbSignValue86);
            this.pnSignValues6.Controls.Add(this.lbSignValue96);
            this.pnSignValues6.Controls.Add(this.lbSignValue106);
            this.pnSignValues6.Controls.Add(this.lbSignValue116);
            this.pnSignValues6.Controls.Add(this.lbSignValue126);
            this.pnSignValues6.Location = new System.Drawing.Point(547, 798);
            this.pnSignValues6.Name = "pnSignValues6";
            this.pnSignValues6.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues6.TabIndex = 142;
            this.pnSignValues6.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues6_Paint);
            // 
            // lbSignValue07
            // 
            this.lbSignValue07.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue07.Location = new System.Drawing.Point(0, 0);
            this.lbSignValue07.Name = "lbSignValue07";
            this.lbSignValue07.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue07.TabIndex = 143;
            // 
            // lbSignValue17
            // 
            this.lbSignValue17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue17.Location = new System.Drawing.Point(0, 22);
            this.lbSignValue17.Name = "lbSignValue17";
            this.lbSignValue17.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue17.TabIndex = 144;
            // 
            // lbSignValue27
            // 
            this.lbSignValue27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue27.Location = new System.Drawing.Point(0, 44);
            this.lbSignValue27.Name = "lbSignValue27";
            this.lbSignValue27.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue27.TabIndex = 145;
            // 
            // lbSignValue37
            // 
            this.lbSignValue37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue37.Location = new System.Drawing.Point(0, 66);
            this.lbSignValue37.Name = "lbSignValue37";
            this.lbSignValue37.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue37.TabIndex = 146;
            // 
            // lbSignValue47
            // 
            this.lbSignValue47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue47.Location = new System.Drawing.Point(0, 88);
            this.lbSignValue47.Name = "lbSignValue47";
            this.lbSignValue47.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue47.TabIndex = 147;
            // 
            // lbSignValue57
            // 
            this.lbSignValue57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue57.Location = new System.Drawing.Point(0, 110);
            this.lbSignValue57.Name = "lbSignValue57";
            this.lbSignValue57.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue57.TabIndex = 148;
            // 
            // lbSignValue67
            // 
            this.lbSignValue67.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue67.Location = new System.Drawing.Point(0, 132);
            this.lbSignValue67.Name = "lbSignValue67";
            this.lbSignValue67.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue67.TabIndex = 149;
            // 
            // lbSignValue77
            // 
            this.lbSignValue77.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue77.Location = new System.Drawing.Point(0, 154);
            this.lbSignValue77.Name = "lbSignValue77";
            this.lbSignValue77.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue77.TabIndex = 150;
            // 
            // lbSignValue87
            // 
            this.lbSignValue87.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue87.Location = new System.Drawing.Point(0, 176);
            this.lbSignValue87.Name = "lbSignValue87";
            this.lbSignValue87.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue87.TabIndex = 151;
            // 
            // lbSignValue97
            // 
            this.lbSignValue97.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue97.Location = new System.Drawing.Point(0, 198);
            this.lbSignValue97.Name = "lbSignValue97";
            this.lbSignValue97.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue97.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue97.TabIndex = 152;
            // 
            // lbSignValue107
            // 
            this.lbSignValue107.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue107.Location = new System.Drawing.Point(0, 220);
            this.lbSignValue107.Name = "lbSignValue107";
            this.lbSignValue107.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue107.TabIndex = 153;
            // 
            // lbSignValue117
            // 
            this.lbSignValue117.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue117.Location = new System.Drawing.Point(0, 242);
            this.lbSignValue117.Name = "lbSignValue117";
            this.lbSignValue117.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue117.TabIndex = 154;
            // 
            // lbSignValue127
            // 
            this.lbSignValue127.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSignValue127.Location = new System.Drawing.Point(0, 264);
            this.lbSignValue127.Name = "lbSignValue127";
            this.lbSignValue127.Size = new System.Drawing.Size(85, 23);
            this.lbSignValue127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSignValue127.TabIndex = 155;
            // 
            // pnSignValues7
            // 
            this.pnSignValues7.Controls.Add(this.lbSignValue07);
            this.pnSignValues7.Controls.Add(this.lbSignValue17);
            this.pnSignValues7.Controls.Add(this.lbSignValue27);
            this.pnSignValues7.Controls.Add(this.lbSignValue37);
            this.pnSignValues7.Controls.Add(this.lbSignValue47);
            this.pnSignValues7.Controls.Add(this.lbSignValue57);
            this.pnSignValues7.Controls.Add(this.lbSignValue67);
            this.pnSignValues7.Controls.Add(this.lbSignValue77);
            this.pnSignValues7.Controls.Add(this.lbSignValue87);
            this.pnSignValues7.Controls.Add(this.lbSignValue97);
            this.pnSignValues7.Controls.Add(this.lbSignValue107);
            this.pnSignValues7.Controls.Add(this.lbSignValue117);
            this.pnSignValues7.Controls.Add(this.lbSignValue127);
            this.pnSignValues7.Location = new System.Drawing.Point(631, 798);
            this.pnSignValues7.Name = "pnSignValues7";
            this.pnSignValues7.Size = new System.Drawing.Size(86, 300);
            this.pnSignValues7.TabIndex = 156;
            this.pnSignValues7.Paint += new System.Windows.Forms.PaintEventHandler(this.pnSignValues7_Paint);
            // 
            // AnimalHeatReport3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ctrlAnimalHeat1);
            this.Controls.Add(this.ctrlAnimalHeat2);
            this.Controls.Add(this.pnPulse);
            this.Controls.Add(this.pnAnimal);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnInspect);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnSignsLable);
            this.Controls.Add(this.pnSignValues1);
            this.Controls.Add(this.pnSignValues2);
            this.Controls.Add(this.pnSignValues3);
            this.Controls.Add(this.pnSignValues4);
            this.Controls.Add(this.pnSignValues5);
            this.Controls.Add(this.pnSignValues6);
            this.Controls.Add(this.pnSignValues7);
            this.Name = "AnimalHeatReport3";
            this.Size = new System.Drawing.Size(744, 1105);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnPulse.ResumeLayout(false);
            this.pnPulse.PerformLayout();
            this.pnAnimal.ResumeLayout(false);
            this.pnAnimal.PerformLayout();
            this.pnInspect.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnSignsLable.ResumeLayout(false);
            this.pnSignValues1.ResumeLayout(false);
            this.pnSignValues2.ResumeLayout(false);
            this.pnSignValues3.ResumeLayout(false);
            this.pnSignValues4.ResumeLayout(false);
            this.pnSignValues5.ResumeLayout(false);
            this.pnSignValues6.ResumeLayout(false);
            this.pnSignValues7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem 解除锁定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 体温ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 脉搏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private UCAnimalHeat.CtrlAnimalHeat ctrlAnimalHeat1;
        private UCAnimalHeat.CtrlAnimalHeat ctrlAnimalHeat2;
        private System.Windows.Forms.Label lbPulse0;
        private System.Windows.Forms.Label lbPulse1;
        private System.Windows.Forms.Label lbPulse2;
        private System.Windows.Forms.Label lbPulse3;
        private System.Windows.Forms.Label lbPulse4;
        private System.Windows.Forms.Label lbPulse5;
        private System.Windows.Forms.Label lbPulse6;
        private System.Windows.Forms.Label lbPulse7;
        private System.Windows.Forms.Label lbPulse8;
        private System.Windows.Forms.Label lbAnimal0;
        private System.Windows.Forms.Label lbAnimal1;
        private System.Windows.Forms.Label lbAnimal2;
        private System.Windows.Forms.Label lbAnimal3;
        private System.Windows.Forms.Label lbAnimal4;
        private System.Windows.Forms.Label lbAnimal5;
        private System.Windows.Forms.Label lbAnimal6;
        private System.Windows.Forms.Label lbAnimal7;
        private System.Windows.Forms.Label lbAnimal8;
        private System.Windows.Forms.Panel pnPulse;
        private System.Windows.Forms.Panel pnAnimal;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbRQ1;
        private System.Windows.Forms.Label lbZYRS1;
        private System.Windows.Forms.Label lbSSRS1;
        private System.Windows.Forms.Label lbRQ2;
        private System.Windows.Forms.Label lbZYRS2;
        private System.Windows.Forms.Label lbSSRS2;
        private System.Windows.Forms.Label lbRQ3;
        private System.Windows.Forms.Label lbZYRS3;
        private System.Windows.Forms.Label lbSSRS3;
        private System.Windows.Forms.Label lbRQ4;
        private System.Windows.Forms.Label lbZYRS4;
        private System.Windows.Forms.Label lbSSRS4;
        private System.Windows.Forms.Label lbRQ5;
        private System.Windows.Forms.Label lbZYRS5;
        private System.Windows.Forms.Label lbSSRS5;
        private System.Windows.Forms.Label lbRQ6;
        private System.Windows.Forms.Label lbZYRS6;
        private System.Windows.Forms.Label lbSSRS6;
        private System.Windows.Forms.Label lbRQ7;
        private System.Windows.Forms.Label lbZYRS7;
        private System.Windows.Forms.Label lbSSRS7;
        private System.Windows.Forms.Panel pnInspect;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe1;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe2;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe3;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe4;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe5;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe6;
        private UCAnimalHeat.CtrlBreathe ctrlBreathe7;
        private System.Windows.Forms.Panel panel5;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore1;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore2;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore3;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore4;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore5;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore6;
        private UCAnimalHeat.CtrlBreathe ctrlNrsscore7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lbSign0;
        private System.Windows.Forms.Label lbSign1;
        private System.Windows.Forms.Label lbSign2;
        private System.Windows.Forms.Label lbSign3;
        private System.Windows.Forms.Label lbSign4;
        private System.Windows.Forms.Label lbSign5;
        private System.Windows.Forms.Label lbSign6;
        private System.Windows.Forms.Label lbSign7;
        private System.Windows.Forms.Label lbSign8;
        private System.Windows.Forms.Label lbSign9;
        private System.Windows.Forms.Label lbSign10;
        private System.Windows.Forms.Label lbSign11;
        private System.Windows.Forms.Label lbSign12;
        private System.Windows.Forms.Panel pnSignsLable;
        private System.Windows.Forms.Label lbSignValue01;
        private System.Windows.Forms.Label lbSignValue11;
        private System.Windows.Forms.Label lbSignValue21;
        private System.Windows.Forms.Label lbSignValue31;
        private System.Windows.Forms.Label lbSignValue41;
        private System.Windows.Forms.Label lbSignValue51;
        private System.Windows.Forms.Label lbSignValue61;
        private System.Windows.Forms.Label lbSignValue71;
        private System.Windows.Forms.Label lbSignValue81;
        private System.Windows.Forms.Label lbSignValue91;
        private System.Windows.Forms.Label lbSignValue101;
        private System.Windows.Forms.Label lbSignValue111;
        private System.Windows.Forms.Label lbSignValue121;
        private System.Windows.Forms.Panel pnSignValues1;
        private System.Windows.Forms.Label lbSignValue02;
        private System.Windows.Forms.Label lbSignValue12;
        private System.Windows.Forms.Label lbSignValue22;
        private System.Windows.Forms.Label lbSignValue32;
        private System.Windows.Forms.Label lbSignValue42;
        private System.Windows.Forms.Label lbSignValue52;
        private System.Windows.Forms.Label lbSignValue62;
        private System.Windows.Forms.Label lbSignValue72;
        private System.Windows.Forms.Label lbSignValue82;
        private System.Windows.Forms.Label lbSignValue92;
        private System.Windows.Forms.Label lbSignValue102;
        private System.Windows.Forms.Label lbSignValue112;
        private System.Windows.Forms.Label lbSignValue122;
        private System.Windows.Forms.Panel pnSignValues2;
        private System.Windows.Forms.Label lbSignValue03;
        private System.Windows.Forms.Label lbSignValue13;
        private System.Windows.Forms.Label lbSignValue23;
        private System.Windows.Forms.Label lbSignValue33;
        private System.Windows.Forms.Label lbSignValue43;
        private System.Windows.Forms.Label lbSignValue53;
        private System.Windows.Forms.Label lbSignValue63;
        private System.Windows.Forms.Label lbSignValue73;
        private System.Windows.Forms.Label lbSignValue83;
        private System.Windows.Forms.Label lbSignValue93;
        private System.Windows.Forms.Label lbSignValue103;
        private System.Windows.Forms.Label lbSignValue113;
        private System.Windows.Forms.Label lbSignValue123;
        private System.Windows.Forms.Panel pnSignValues3;
        private System.Windows.Forms.Label lbSignValue04;
        private System.Windows.Forms.Label lbSignValue14;
        private System.Windows.Forms.Label lbSignValue24;
        private System.Windows.Forms.Label lbSignValue34;
        private System.Windows.Forms.Label lbSignValue44;
        private System.Windows.Forms.Label lbSignValue54;
        private System.Windows.Forms.Label lbSignValue64;
        private System.Windows.Forms.Label lbSignValue74;
        private System.Windows.Forms.Label lbSignValue84;
        private System.Windows.Forms.Label lbSignValue94;
        private System.Windows.Forms.Label lbSignValue104;
        private System.Windows.Forms.Label lbSignValue114;
        private System.Windows.Forms.Label lbSignValue124;
        private System.Windows.Forms.Panel pnSignValues4;
        private System.Windows.Forms.Label lbSignValue05;
        private System.Windows.Forms.Label lbSignValue15;
        private System.Windows.Forms.Label lbSignValue25;
        private System.Windows.Forms.Label lbSignValue35;
        private System.Windows.Forms.Label lbSignValue45;
        private System.Windows.Forms.Label lbSignValue55;
        private System.Windows.Forms.Label lbSignValue65;
        private System.Windows.Forms.Label lbSignValue75;
        private System.Windows.Forms.Label lbSignValue85;
        private System.Windows.Forms.Label lbSignValue95;
        private System.Windows.Forms.Label lbSignValue105;
        private System.Windows.Forms.Label lbSignValue115;
        private System.Windows.Forms.Label lbSignValue125;
        private System.Windows.Forms.Panel pnSignValues5;
        private System.Windows.Forms.Label lbSignValue06;
        private System.Windows.Forms.Label lbSignValue16;
        private System.Windows.Forms.Label lbSignValue26;
        private System.Windows.Forms.Label lbSignValue36;
        private System.Windows.Forms.Label lbSignValue46;
        private System.Windows.Forms.Label lbSignValue56;
        private System.Windows.Forms.Label lbSignValue66;
        private System.Windows.Forms.Label lbSignValue76;
        private System.Windows.Forms.Label lbSignValue86;
        private System.Windows.Forms.Label lbSignValue96;
        private System.Windows.Forms.Label lbSignValue106;
        private System.Windows.Forms.Label lbSignValue116;
        private System.Windows.Forms.Label lbSignValue126;
        private System.Windows.Forms.Panel pnSignValues6;
        private System.Windows.Forms.Label lbSignValue07;
        private System.Windows.Forms.Label lbSignValue17;
        private System.Windows.Forms.Label lbSignValue27;
        private System.Windows.Forms.Label lbSignValue37;
        private System.Windows.Forms.Label lbSignValue47;
        private System.Windows.Forms.Label lbSignValue57;
        private System.Windows.Forms.Label lbSignValue67;
        private System.Windows.Forms.Label lbSignValue77;
        private System.Windows.Forms.Label lbSignValue87;
        private System.Windows.Forms.Label lbSignValue97;
        private System.Windows.Forms.Label lbSignValue107;
        private System.Windows.Forms.Label lbSignValue117;
        private System.Windows.Forms.Label lbSignValue127;
        private System.Windows.Forms.Panel pnSignValues7;
    }
}
