using System;
using System.Collections.Generic;

namespace SSF_SRWF
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeBattleLevelAndDamageTabs() {
            this.tekagen.Size = new System.Drawing.Size(77, 19);
            this.tekagen.TabIndex = 49;
            this.tekagen.Text = "てかげん";
            this.tekagen.UseVisualStyleBackColor = true;
            // 
            // tamashii
            // 
            this.tamashii.AutoSize = true;
            this.tamashii.Location = new System.Drawing.Point(547, 391);
            this.tamashii.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tamashii.Name = "tamashii";
            this.tamashii.Size = new System.Drawing.Size(44, 19);
            this.tamashii.TabIndex = 48;
            this.tamashii.Text = "魂";
            this.tamashii.UseVisualStyleBackColor = true;
            // 
            // nekketsu
            // 
            this.nekketsu.AutoSize = true;
            this.nekketsu.Location = new System.Drawing.Point(461, 391);
            this.nekketsu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nekketsu.Name = "nekketsu";
            this.nekketsu.Size = new System.Drawing.Size(59, 19);
            this.nekketsu.TabIndex = 47;
            this.nekketsu.Text = "熱血";
            this.nekketsu.UseVisualStyleBackColor = true;
            // 
            // hicchu
            // 
            this.hicchu.AutoSize = true;
            this.hicchu.Location = new System.Drawing.Point(547, 364);
            this.hicchu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hicchu.Name = "hicchu";
            this.hicchu.Size = new System.Drawing.Size(59, 19);
            this.hicchu.TabIndex = 46;
            this.hicchu.Text = "必中";
            this.hicchu.UseVisualStyleBackColor = true;
            // 
            // hirameki
            // 
            this.hirameki.AutoSize = true;
            this.hirameki.Location = new System.Drawing.Point(461, 364);
            this.hirameki.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.hirameki.Name = "hirameki";
            this.hirameki.Size = new System.Drawing.Size(74, 19);
            this.hirameki.TabIndex = 45;
            this.hirameki.Text = "ひらめき";
            this.hirameki.UseVisualStyleBackColor = true;
            // 
            // UnitEnergy
            // 
            this.UnitEnergy.Location = new System.Drawing.Point(501, 75);
            this.UnitEnergy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UnitEnergy.Name = "EN";
            this.UnitEnergy.Size = new System.Drawing.Size(85, 22);
            this.UnitEnergy.TabIndex = 44;
            this.UnitEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UnitHitPoints
            // 
            this.UnitHitPoints.Location = new System.Drawing.Point(501, 41);
            this.UnitHitPoints.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UnitHitPoints.Name = "HP";
            this.UnitHitPoints.Size = new System.Drawing.Size(85, 22);
            this.UnitHitPoints.TabIndex = 43;
            this.UnitHitPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(457, 79);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(33, 15);
            this.label45.TabIndex = 42;
            this.label45.Text = "EN：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(457, 45);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(34, 15);
            this.label44.TabIndex = 41;
            this.label44.Text = "HP：";
            // 
            // battleunits
            // 
            this.battleunits.Location = new System.Drawing.Point(8, 9);
            this.battleunits.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.battleunits.Name = "battleunits";
            this.battleunits.Size = new System.Drawing.Size(49, 22);
            this.battleunits.TabIndex = 40;
            this.battleunits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.battleunits.TextChanged += new System.EventHandler(this.battleunits_TextChanged);
            // 
            // battleunitsbelong
            // 
            this.battleunitsbelong.FormattingEnabled = true;
            this.battleunitsbelong.Items.AddRange(new object[] {
            "自軍",
            "自軍（NPC）",
            "敵軍（赤）",
            "敵軍（黄）"});
            this.battleunitsbelong.Location = new System.Drawing.Point(501, 174);
            this.battleunitsbelong.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.battleunitsbelong.Name = "battleunitsbelong";
            this.battleunitsbelong.Size = new System.Drawing.Size(108, 23);
            this.battleunitsbelong.TabIndex = 39;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(67, 416);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(37, 15);
            this.label43.TabIndex = 38;
            this.label43.Text = "挑発";
            // 
            // pull
            // 
            this.pull.FormattingEnabled = true;
            this.pull.Location = new System.Drawing.Point(121, 412);
            this.pull.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pull.Name = "pull";
            this.pull.Size = new System.Drawing.Size(273, 23);
            this.pull.TabIndex = 37;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(43, 384);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 15);
            this.label42.TabIndex = 36;
            this.label42.Text = "身代わり";
            // 
            // guard
            // 
            this.guard.FormattingEnabled = true;
            this.guard.Location = new System.Drawing.Point(121, 380);
            this.guard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guard.Name = "guard";
            this.guard.Size = new System.Drawing.Size(273, 23);
            this.guard.TabIndex = 35;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(41, 116);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 15);
            this.label41.TabIndex = 34;
            this.label41.Text = "パイロット";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(35, 84);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(67, 15);
            this.label40.TabIndex = 33;
            this.label40.Text = "機体変更";
            // 
            // battleUnitchange
            // 
            this.battleUnitchange.FormattingEnabled = true;
            this.battleUnitchange.Location = new System.Drawing.Point(121, 80);
            this.battleUnitchange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.battleUnitchange.Name = "battleUnitchange";
            this.battleUnitchange.Size = new System.Drawing.Size(273, 23);
            this.battleUnitchange.TabIndex = 32;
            this.battleUnitchange.SelectedIndexChanged += new System.EventHandler(this.battleUnitchange_SelectedIndexChanged);
            // 
            // battleUnitPilot
            // 
            this.battleUnitPilot.Enabled = false;
            this.battleUnitPilot.Location = new System.Drawing.Point(121, 112);
            this.battleUnitPilot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.battleUnitPilot.Name = "battleUnitPilot";
            this.battleUnitPilot.Size = new System.Drawing.Size(273, 22);
            this.battleUnitPilot.TabIndex = 31;
            // 
            // openstackpilot
            // 
            this.openstackpilot.Location = new System.Drawing.Point(467, 619);
            this.openstackpilot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.openstackpilot.Name = "openstackpilot";
            this.openstackpilot.Size = new System.Drawing.Size(147, 52);
            this.openstackpilot.TabIndex = 30;
            this.openstackpilot.Text = "パイロットの\r\nレベル気力etcを開く";
            this.openstackpilot.UseVisualStyleBackColor = true;
            this.openstackpilot.Click += new System.EventHandler(this.openstackpilot_Click);
            // 
            // openpilotstatus
            // 
            this.openpilotstatus.Location = new System.Drawing.Point(163, 619);
            this.openpilotstatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.openpilotstatus.Name = "openpilotstatus";
            this.openpilotstatus.Size = new System.Drawing.Size(147, 52);
            this.openpilotstatus.TabIndex = 29;
            this.openpilotstatus.Text = "パイロットの\r\n基礎ステータスを開く";
            this.openpilotstatus.UseVisualStyleBackColor = true;
            this.openpilotstatus.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(667, 619);
            this.button7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(128, 52);
            this.button7.TabIndex = 28;
            this.button7.Text = "書き込み";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // openunitstatus
            // 
            this.openunitstatus.Location = new System.Drawing.Point(8, 619);
            this.openunitstatus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.openunitstatus.Name = "openunitstatus";
            this.openunitstatus.Size = new System.Drawing.Size(147, 52);
            this.openunitstatus.TabIndex = 8;
            this.openunitstatus.Text = "このユニットの\r\n基礎ステータスを開く";
            this.openunitstatus.UseVisualStyleBackColor = true;
            this.openunitstatus.Click += new System.EventHandler(this.openunitstatus_Click);
            // 
            // openstackunit
            // 
            this.openstackunit.Location = new System.Drawing.Point(317, 619);
            this.openstackunit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.openstackunit.Name = "openstackunit";
            this.openstackunit.Size = new System.Drawing.Size(141, 52);
            this.openstackunit.TabIndex = 7;
            this.openstackunit.Text = "このユニットの\r\n改造段階etcを開く";
            this.openstackunit.UseVisualStyleBackColor = true;
            this.openstackunit.Click += new System.EventHandler(this.openstackunit_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(620, 75);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 15);
            this.label39.TabIndex = 6;
            this.label39.Text = "Y：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(621, 44);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(24, 15);
            this.label38.TabIndex = 5;
            this.label38.Text = "X：";
            // 
            // UnitPosY
            // 
            this.UnitPosY.Location = new System.Drawing.Point(648, 71);
            this.UnitPosY.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UnitPosY.Name = "Y";
            this.UnitPosY.Size = new System.Drawing.Size(85, 22);
            this.UnitPosY.TabIndex = 4;
            this.UnitPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UnitPosX
            // 
            this.UnitPosX.Location = new System.Drawing.Point(648, 40);
            this.UnitPosX.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.UnitPosX.Name = "X";
            this.UnitPosX.Size = new System.Drawing.Size(85, 22);
            this.UnitPosX.TabIndex = 3;
            this.UnitPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(177, 41);
            this.button6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 29);
            this.button6.TabIndex = 2;
            this.button6.Text = ">>";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(69, 41);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "<<";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // battleUnitIndex
            // 
            this.battleUnitIndex.FormattingEnabled = true;
            this.battleUnitIndex.Location = new System.Drawing.Point(67, 9);
            this.battleUnitIndex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.battleUnitIndex.Name = "battleUnitIndex";
            this.battleUnitIndex.Size = new System.Drawing.Size(273, 23);
            this.battleUnitIndex.TabIndex = 0;
            this.battleUnitIndex.SelectedIndexChanged += new System.EventHandler(this.battleUnitIndex_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage6.Controls.Add(this.button14);
            this.tabPage6.Controls.Add(this.groupBox7);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.button8);
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage6.Size = new System.Drawing.Size(805, 682);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "戦闘中ユニット(2)";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(8, 619);
            this.button14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(240, 52);
            this.button14.TabIndex = 35;
            this.button14.Text = "レベルを変更した敵情報のリセット";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.firstenemy);
            this.groupBox7.Controls.Add(this.label53);
            this.groupBox7.Controls.Add(this.pilotifif);
            this.groupBox7.Controls.Add(this.pilotifint);
            this.groupBox7.Controls.Add(this.pilotif);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.unitifif);
            this.groupBox7.Controls.Add(this.unitifint);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.unitifparam);
            this.groupBox7.Controls.Add(this.unitif);
            this.groupBox7.Controls.Add(this.allenemy);
            this.groupBox7.Location = new System.Drawing.Point(8, 466);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox7.Size = new System.Drawing.Size(771, 145);
            this.groupBox7.TabIndex = 34;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "レベル変更対象設定";
            // 
            // firstenemy
            // 
            this.firstenemy.AutoSize = true;
            this.firstenemy.Checked = true;
            this.firstenemy.Location = new System.Drawing.Point(192, 99);
            this.firstenemy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.firstenemy.Name = "firstenemy";
            this.firstenemy.Size = new System.Drawing.Size(268, 19);
            this.firstenemy.TabIndex = 12;
            this.firstenemy.TabStop = true;
            this.firstenemy.Text = "1度もレベルを変更していない敵のみ変更";
            this.firstenemy.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(388, 74);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(73, 15);
            this.label53.TabIndex = 11;
            this.label53.Text = "のパイロット";
            // 
            // pilotifif
            // 
            this.pilotifif.FormattingEnabled = true;
            this.pilotifif.Items.AddRange(new object[] {
            "以上",
            "未満"});
            this.pilotifif.Location = new System.Drawing.Point(248, 70);
            this.pilotifif.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pilotifif.Name = "pilotifif";
            this.pilotifif.Size = new System.Drawing.Size(131, 23);
            this.pilotifif.TabIndex = 10;
            // 
            // pilotifint
            // 
            this.pilotifint.Location = new System.Drawing.Point(181, 70);
            this.pilotifint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pilotifint.Name = "pilotifint";
            this.pilotifint.Size = new System.Drawing.Size(57, 22);
            this.pilotifint.TabIndex = 9;
            this.pilotifint.Text = "30";
            this.pilotifint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pilotif
            // 
            this.pilotif.AutoSize = true;
            this.pilotif.Location = new System.Drawing.Point(25, 71);
            this.pilotif.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pilotif.Name = "pilotif";
            this.pilotif.Size = new System.Drawing.Size(141, 19);
            this.pilotif.TabIndex = 7;
            this.pilotif.TabStop = true;
            this.pilotif.Text = "パイロットのレベルが";
            this.pilotif.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(493, 45);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(73, 15);
            this.label52.TabIndex = 6;
            this.label52.Text = "のパイロット";
            // 
            // unitifif
            // 
            this.unitifif.FormattingEnabled = true;
            this.unitifif.Items.AddRange(new object[] {
            "以上",
            "未満"});
            this.unitifif.Location = new System.Drawing.Point(353, 39);
            this.unitifif.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unitifif.Name = "unitifif";
            this.unitifif.Size = new System.Drawing.Size(131, 23);
            this.unitifif.TabIndex = 5;
            // 
            // unitifint
            // 
            this.unitifint.Location = new System.Drawing.Point(248, 39);
            this.unitifint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unitifint.Name = "unitifint";
            this.unitifint.Size = new System.Drawing.Size(89, 22);
            this.unitifint.TabIndex = 4;
            this.unitifint.Text = "5000";
            this.unitifint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(220, 42);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(19, 15);
            this.label51.TabIndex = 3;
            this.label51.Text = "が";
            // 
            // unitifparam
            // 
            this.unitifparam.FormattingEnabled = true;
            this.unitifparam.Items.AddRange(new object[] {
            "現在HP"});
            this.unitifparam.Location = new System.Drawing.Point(123, 39);
            this.unitifparam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unitifparam.Name = "unitifparam";
            this.unitifparam.Size = new System.Drawing.Size(88, 23);
            this.unitifparam.TabIndex = 2;
            // 
            // unitif
            // 
            this.unitif.AutoSize = true;
            this.unitif.Location = new System.Drawing.Point(25, 40);
            this.unitif.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unitif.Name = "unitif";
            this.unitif.Size = new System.Drawing.Size(83, 19);
            this.unitif.TabIndex = 1;
            this.unitif.Text = "ユニットの";
            this.unitif.UseVisualStyleBackColor = true;
            // 
            // allenemy
            // 
            this.allenemy.AutoSize = true;
            this.allenemy.Location = new System.Drawing.Point(25, 99);
            this.allenemy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allenemy.Name = "allenemy";
            this.allenemy.Size = new System.Drawing.Size(139, 19);
            this.allenemy.TabIndex = 0;
            this.allenemy.Text = "敵軍パイロット全て";
            this.allenemy.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox14);
            this.groupBox6.Controls.Add(this.groupBox13);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.allpluslevel);
            this.groupBox6.Controls.Add(this.allplus);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.allchangelevel);
            this.groupBox6.Controls.Add(this.allchange);
            this.groupBox6.Controls.Add(this.averageplus);
            this.groupBox6.Location = new System.Drawing.Point(8, 19);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox6.Size = new System.Drawing.Size(787, 165);
            this.groupBox6.TabIndex = 33;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "敵レベル変更";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.weapontuneupradio);
            this.groupBox14.Controls.Add(this.label100);
            this.groupBox14.Controls.Add(this.label101);
            this.groupBox14.Controls.Add(this.weapontuneupnumnum);
            this.groupBox14.Controls.Add(this.weapontuneupplusnum);
            this.groupBox14.Controls.Add(this.weapontuneupnum);
            this.groupBox14.Controls.Add(this.weapontuneupplus);
            this.groupBox14.Location = new System.Drawing.Point(599, 22);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox14.Size = new System.Drawing.Size(180, 125);
            this.groupBox14.TabIndex = 10;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "武器改造段階";
            // 
            // weapontuneupradio
            // 
            this.weapontuneupradio.AutoSize = true;
            this.weapontuneupradio.Checked = true;
            this.weapontuneupradio.Location = new System.Drawing.Point(8, 22);
            this.weapontuneupradio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.weapontuneupradio.Name = "weapontuneupradio";
            this.weapontuneupradio.Size = new System.Drawing.Size(94, 19);
            this.weapontuneupradio.TabIndex = 22;
            this.weapontuneupradio.TabStop = true;
            this.weapontuneupradio.Text = "変更しない";
            this.weapontuneupradio.UseVisualStyleBackColor = true;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(104, 78);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(49, 15);
            this.label100.TabIndex = 21;
            this.label100.Text = "に指定";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(104, 51);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(48, 15);
            this.label101.TabIndex = 20;
            this.label101.Text = "を加算";
            // 
            // weapontuneupnumnum
            // 
            this.weapontuneupnumnum.Location = new System.Drawing.Point(35, 74);
            this.weapontuneupnumnum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.weapontuneupnumnum.Name = "weapontuneupnumnum";
            this.weapontuneupnumnum.Size = new System.Drawing.Size(60, 22);
            this.weapontuneupnumnum.TabIndex = 19;
            this.weapontuneupnumnum.Text = "5";
            this.weapontuneupnumnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // weapontuneupplusnum
            // 
            this.weapontuneupplusnum.Location = new System.Drawing.Point(35, 46);
            this.weapontuneupplusnum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.weapontuneupplusnum.Name = "weapontuneupplusnum";
            this.weapontuneupplusnum.Size = new System.Drawing.Size(60, 22);
            this.weapontuneupplusnum.TabIndex = 18;
            this.weapontuneupplusnum.Text = "2";
            this.weapontuneupplusnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // weapontuneupnum
            // 
            this.weapontuneupnum.AutoSize = true;
            this.weapontuneupnum.Location = new System.Drawing.Point(8, 78);
            this.weapontuneupnum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.weapontuneupnum.Name = "weapontuneupnum";
            this.weapontuneupnum.Size = new System.Drawing.Size(17, 16);
            this.weapontuneupnum.TabIndex = 17;
            this.weapontuneupnum.UseVisualStyleBackColor = true;
            // 
            // weapontuneupplus
            // 
            this.weapontuneupplus.AutoSize = true;
            this.weapontuneupplus.Location = new System.Drawing.Point(8, 50);
            this.weapontuneupplus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.weapontuneupplus.Name = "weapontuneupplus";
            this.weapontuneupplus.Size = new System.Drawing.Size(17, 16);
            this.weapontuneupplus.TabIndex = 16;
            this.weapontuneupplus.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.tuneupradio);
            this.groupBox13.Controls.Add(this.label99);
            this.groupBox13.Controls.Add(this.label98);
            this.groupBox13.Controls.Add(this.tunenum);
            this.groupBox13.Controls.Add(this.tuneplusnum);
            this.groupBox13.Controls.Add(this.tunenumber);
            this.groupBox13.Controls.Add(this.tuneplus);
            this.groupBox13.Location = new System.Drawing.Point(397, 22);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox13.Size = new System.Drawing.Size(193, 125);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "機体改造段階";
            // 
            // tuneupradio
            // 
            this.tuneupradio.AutoSize = true;
            this.tuneupradio.Checked = true;
            this.tuneupradio.Location = new System.Drawing.Point(11, 22);
            this.tuneupradio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tuneupradio.Name = "tuneupradio";
            this.tuneupradio.Size = new System.Drawing.Size(94, 19);
            this.tuneupradio.TabIndex = 15;
            this.tuneupradio.TabStop = true;
            this.tuneupradio.Text = "変更しない";
            this.tuneupradio.UseVisualStyleBackColor = true;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(107, 78);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(49, 15);
            this.label99.TabIndex = 14;
            this.label99.Text = "に指定";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(107, 51);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(48, 15);
            this.label98.TabIndex = 13;
            this.label98.Text = "を加算";
            // 
            // tunenum
            // 
            this.tunenum.Location = new System.Drawing.Point(37, 74);
            this.tunenum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tunenum.Name = "tunenum";
            this.tunenum.Size = new System.Drawing.Size(60, 22);
            this.tunenum.TabIndex = 12;
            this.tunenum.Text = "5";
            this.tunenum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tuneplusnum
            // 
            this.tuneplusnum.Location = new System.Drawing.Point(37, 46);
            this.tuneplusnum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tuneplusnum.Name = "tuneplusnum";
            this.tuneplusnum.Size = new System.Drawing.Size(60, 22);
            this.tuneplusnum.TabIndex = 11;
            this.tuneplusnum.Text = "2";
            this.tuneplusnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tunenumber
            // 
            this.tunenumber.AutoSize = true;
            this.tunenumber.Location = new System.Drawing.Point(11, 78);
            this.tunenumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tunenumber.Name = "tunenumber";
            this.tunenumber.Size = new System.Drawing.Size(17, 16);
            this.tunenumber.TabIndex = 10;
            this.tunenumber.UseVisualStyleBackColor = true;
            // 
            // tuneplus
            // 
            this.tuneplus.AutoSize = true;
            this.tuneplus.Location = new System.Drawing.Point(11, 50);
            this.tuneplus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tuneplus.Name = "tuneplus";
            this.tuneplus.Size = new System.Drawing.Size(17, 16);
            this.tuneplus.TabIndex = 9;
            this.tuneplus.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(275, 96);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(61, 15);
            this.label50.TabIndex = 7;
            this.label50.Text = "加算する";
            // 
            // allpluslevel
            // 
            this.allpluslevel.Location = new System.Drawing.Point(205, 92);
            this.allpluslevel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allpluslevel.Name = "allpluslevel";
            this.allpluslevel.Size = new System.Drawing.Size(60, 22);
            this.allpluslevel.TabIndex = 6;
            this.allpluslevel.Text = "5";
            this.allpluslevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // allplus
            // 
            this.allplus.AutoSize = true;
            this.allplus.Location = new System.Drawing.Point(25, 94);
            this.allplus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allplus.Name = "allplus";
            this.allplus.Size = new System.Drawing.Size(159, 19);
            this.allplus.TabIndex = 5;
            this.allplus.Text = "一括で現在のレベルに";
            this.allplus.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(179, 69);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(73, 15);
            this.label49.TabIndex = 4;
            this.label49.Text = "に設定する";
            // 
            // allchangelevel
            // 
            this.allchangelevel.Location = new System.Drawing.Point(109, 62);
            this.allchangelevel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allchangelevel.Name = "allchangelevel";
            this.allchangelevel.Size = new System.Drawing.Size(60, 22);
            this.allchangelevel.TabIndex = 3;
            this.allchangelevel.Text = "50";
            this.allchangelevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // allchange
            // 
            this.allchange.AutoSize = true;
            this.allchange.Location = new System.Drawing.Point(25, 64);
            this.allchange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allchange.Name = "allchange";
            this.allchange.Size = new System.Drawing.Size(70, 19);
            this.allchange.TabIndex = 2;
            this.allchange.Text = "一括で";
            this.allchange.UseVisualStyleBackColor = true;
            // 
            // averageplus
            // 
            this.averageplus.AutoSize = true;
            this.averageplus.Checked = true;
            this.averageplus.Location = new System.Drawing.Point(25, 36);
            this.averageplus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.averageplus.Name = "averageplus";
            this.averageplus.Size = new System.Drawing.Size(182, 19);
            this.averageplus.TabIndex = 0;
            this.averageplus.TabStop = true;
            this.averageplus.Text = "平均レベル+αに設定する";
            this.averageplus.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(667, 619);
            this.button8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(128, 52);
            this.button8.TabIndex = 29;
            this.button8.Text = "書き込み";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox11);
            this.groupBox4.Controls.Add(this.groupBox10);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Location = new System.Drawing.Point(8, 202);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox4.Size = new System.Drawing.Size(787, 224);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "平均レベル+α時オプション";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.ally);
            this.groupBox11.Controls.Add(this.sortie);
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.allyint);
            this.groupBox11.Controls.Add(this.sortieint);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Location = new System.Drawing.Point(16, 24);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox11.Size = new System.Drawing.Size(723, 89);
            this.groupBox11.TabIndex = 36;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "平均レベル算出方法";
            // 
            // ally
            // 
            this.ally.AutoSize = true;
            this.ally.Checked = true;
            this.ally.Location = new System.Drawing.Point(8, 22);
            this.ally.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ally.Name = "ally";
            this.ally.Size = new System.Drawing.Size(189, 19);
            this.ally.TabIndex = 0;
            this.ally.TabStop = true;
            this.ally.Text = "自軍パイロットのレベル上位";
            this.ally.UseVisualStyleBackColor = true;
            // 
            // sortie
            // 
            this.sortie.AutoSize = true;
            this.sortie.Location = new System.Drawing.Point(8, 50);
            this.sortie.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sortie.Name = "sortie";
            this.sortie.Size = new System.Drawing.Size(265, 19);
            this.sortie.TabIndex = 2;
            this.sortie.Text = "出撃している自軍パイロットのレベル上位";
            this.sortie.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(359, 52);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(64, 15);
            this.label47.TabIndex = 6;
            this.label47.Text = "人の平均";
            // 
            // allyint
            // 
            this.allyint.Location = new System.Drawing.Point(220, 19);
            this.allyint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.allyint.Name = "allyint";
            this.allyint.Size = new System.Drawing.Size(53, 22);
            this.allyint.TabIndex = 3;
            this.allyint.Text = "10";
            this.allyint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sortieint
            // 
            this.sortieint.Location = new System.Drawing.Point(301, 49);
            this.sortieint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sortieint.Name = "sortieint";
            this.sortieint.Size = new System.Drawing.Size(48, 22);
            this.sortieint.TabIndex = 5;
            this.sortieint.Text = "5";
            this.sortieint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(283, 25);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(64, 15);
            this.label46.TabIndex = 4;
            this.label46.Text = "人の平均";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.enemyRangeOff);
            this.groupBox10.Controls.Add(this.enemyRangeOn);
            this.groupBox10.Location = new System.Drawing.Point(19, 120);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox10.Size = new System.Drawing.Size(291, 80);
            this.groupBox10.TabIndex = 35;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "敵軍内レベル差";
            // 
            // enemyRangeOff
            // 
            this.enemyRangeOff.AutoSize = true;
            this.enemyRangeOff.Location = new System.Drawing.Point(25, 50);
            this.enemyRangeOff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.enemyRangeOff.Name = "enemyRangeOff";
            this.enemyRangeOff.Size = new System.Drawing.Size(82, 19);
            this.enemyRangeOff.TabIndex = 1;
            this.enemyRangeOff.Text = "無視する";
            this.enemyRangeOff.UseVisualStyleBackColor = true;
            // 
            // enemyRangeOn
            // 
            this.enemyRangeOn.AutoSize = true;
            this.enemyRangeOn.Checked = true;
            this.enemyRangeOn.Location = new System.Drawing.Point(25, 22);
            this.enemyRangeOn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.enemyRangeOn.Name = "enemyRangeOn";
            this.enemyRangeOn.Size = new System.Drawing.Size(109, 19);
            this.enemyRangeOn.TabIndex = 0;
            this.enemyRangeOn.TabStop = true;
            this.enemyRangeOn.Text = "そのままにする";
            this.enemyRangeOn.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.upperalfa);
            this.groupBox5.Controls.Add(this.underalfa);
            this.groupBox5.Location = new System.Drawing.Point(357, 120);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Size = new System.Drawing.Size(293, 81);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "+α（数値の範囲の中からランダムで設定）";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(123, 30);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(22, 15);
            this.label48.TabIndex = 4;
            this.label48.Text = "～";
            // 
            // upperalfa
            // 
            this.upperalfa.Location = new System.Drawing.Point(165, 26);
            this.upperalfa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.upperalfa.Name = "upperalfa";
            this.upperalfa.Size = new System.Drawing.Size(60, 22);
            this.upperalfa.TabIndex = 3;
            this.upperalfa.Text = "0";
            this.upperalfa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // underalfa
            // 
            this.underalfa.Location = new System.Drawing.Point(23, 26);
            this.underalfa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.underalfa.Name = "underalfa";
            this.underalfa.Size = new System.Drawing.Size(61, 22);
            this.underalfa.TabIndex = 0;
            this.underalfa.Text = "0";
            this.underalfa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage12.Controls.Add(this.groupBox20);
            this.tabPage12.Controls.Add(this.damagecalc);
            this.tabPage12.Controls.Add(this.button18);
            this.tabPage12.Controls.Add(this.groupBox19);
            this.tabPage12.Controls.Add(this.groupBox18);
            this.tabPage12.Location = new System.Drawing.Point(4, 25);
            this.tabPage12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(805, 682);
            this.tabPage12.TabIndex = 9;
            this.tabPage12.Text = "ダメージ計算";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Ffix);
            this.groupBox20.Controls.Add(this.Final);
            this.groupBox20.Controls.Add(this.DamageFormulaBase);
            this.groupBox20.Location = new System.Drawing.Point(4, 311);
            this.groupBox20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox20.Size = new System.Drawing.Size(324, 52);
            this.groupBox20.TabIndex = 7;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "計算方式";
            // 
            // Ffix
            // 
            this.Ffix.AutoSize = true;
            this.Ffix.Location = new System.Drawing.Point(121, 22);
            this.Ffix.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Ffix.Name = "Ffix";
            this.Ffix.Size = new System.Drawing.Size(81, 19);
            this.Ffix.TabIndex = 7;
            this.Ffix.Text = "修正版F";
            this.Ffix.UseVisualStyleBackColor = true;
            // 
            // Final
            // 
            this.Final.AutoSize = true;
            this.Final.Location = new System.Drawing.Point(228, 22);
            this.Final.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Final.Name = "Final";
            this.Final.Size = new System.Drawing.Size(81, 19);
            this.Final.TabIndex = 6;
            this.Final.Text = "F完結編";
            this.Final.UseVisualStyleBackColor = true;
            // 
            // DamageFormulaBase
            // 
            this.DamageFormulaBase.AutoSize = true;
            this.DamageFormulaBase.Checked = true;
            this.DamageFormulaBase.Location = new System.Drawing.Point(25, 22);
            this.DamageFormulaBase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DamageFormulaBase.Name = "F";
            this.DamageFormulaBase.Size = new System.Drawing.Size(81, 19);
            this.DamageFormulaBase.TabIndex = 5;
            this.DamageFormulaBase.TabStop = true;
            this.DamageFormulaBase.Text = "初期版F";
            this.DamageFormulaBase.UseVisualStyleBackColor = true;
            // 
            // damagecalc
            // 
            this.damagecalc.Location = new System.Drawing.Point(29, 371);
            this.damagecalc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.damagecalc.Name = "damagecalc";
            this.damagecalc.Size = new System.Drawing.Size(733, 296);
            this.damagecalc.TabIndex = 4;
            this.damagecalc.Text = "";
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(336, 325);
            this.button18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(439, 39);
            this.button18.TabIndex = 3;
            this.button18.Text = "計算";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click_1);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.ATfield);
            this.groupBox19.Controls.Add(this.aurabarri);
            this.groupBox19.Controls.Add(this.Ifield);
            this.groupBox19.Controls.Add(this.beamc);
            this.groupBox19.Controls.Add(this.label77);
            this.groupBox19.Controls.Add(this.label76);
            this.groupBox19.Controls.Add(this.label75);
            this.groupBox19.Controls.Add(this.label74);
            this.groupBox19.Controls.Add(this.guardplus);
            this.groupBox19.Controls.Add(this.label69);
            this.groupBox19.Controls.Add(this.guardlove);
            this.groupBox19.Controls.Add(this.label68);
            this.groupBox19.Controls.Add(this.SHI);
            this.groupBox19.Controls.Add(this.TE);
            this.groupBox19.Controls.Add(this.guardwill);
            this.groupBox19.Controls.Add(this.guardpilottekisei);
            this.groupBox19.Controls.Add(this.guardpilot);
            this.groupBox19.Controls.Add(this.guardunittekisei);
            this.groupBox19.Controls.Add(this.guardpoint);
            this.groupBox19.Controls.Add(this.guardwhereon);
            this.groupBox19.Controls.Add(this.guarder);
            this.groupBox19.Location = new System.Drawing.Point(4, 178);
            this.groupBox19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox19.Size = new System.Drawing.Size(795, 126);
            this.groupBox19.TabIndex = 2;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "防御側";
            // 
            // ATfield
            // 
            this.ATfield.AutoSize = true;
            this.ATfield.Location = new System.Drawing.Point(527, 90);
            this.ATfield.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ATfield.Name = "ATfield";
            this.ATfield.Size = new System.Drawing.Size(55, 19);
            this.ATfield.TabIndex = 31;
            this.ATfield.Text = "ATF";
            this.ATfield.UseVisualStyleBackColor = true;
            // 
            // aurabarri
            // 
            this.aurabarri.AutoSize = true;
            this.aurabarri.Location = new System.Drawing.Point(471, 90);
            this.aurabarri.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.aurabarri.Name = "aurabarri";
            this.aurabarri.Size = new System.Drawing.Size(48, 19);
            this.aurabarri.TabIndex = 30;
            this.aurabarri.Text = "AB";
            this.aurabarri.UseVisualStyleBackColor = true;
            // 
            // Ifield
            // 
            this.Ifield.AutoSize = true;
            this.Ifield.Location = new System.Drawing.Point(424, 90);
            this.Ifield.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Ifield.Name = "Ifield";
            this.Ifield.Size = new System.Drawing.Size(41, 19);
            this.Ifield.TabIndex = 29;
            this.Ifield.Text = "IF";
            this.Ifield.UseVisualStyleBackColor = true;
            // 
            // beamc
            // 
            this.beamc.AutoSize = true;
            this.beamc.Location = new System.Drawing.Point(373, 90);
            this.beamc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.beamc.Name = "beamc";
            this.beamc.Size = new System.Drawing.Size(49, 19);
            this.beamc.TabIndex = 28;
            this.beamc.Text = "BC";
            this.beamc.UseVisualStyleBackColor = true;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(305, 28);
            this.label77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(37, 15);
            this.label77.TabIndex = 8;
            this.label77.Text = "装甲";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(468, 26);
            this.label76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(37, 15);
            this.label76.TabIndex = 27;
            this.label76.Text = "地形";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(599, 60);
            this.label75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(67, 15);
            this.label75.TabIndex = 27;
            this.label75.Text = "操者適応";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(599, 28);
            this.label74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(67, 15);
            this.label74.TabIndex = 27;
            this.label74.Text = "機体適応";
            // 
            // guardplus
            // 
            this.guardplus.FormattingEnabled = true;
            this.guardplus.Items.AddRange(new object[] {
            "なし",
            "防御+5%",
            "防御+10%",
            "防御+15%",
            "防御+20%",
            "防御+25%",
            "防御+30%"});
            this.guardplus.Location = new System.Drawing.Point(107, 88);
            this.guardplus.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardplus.Name = "guardplus";
            this.guardplus.Size = new System.Drawing.Size(116, 23);
            this.guardplus.TabIndex = 21;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(28, 92);
            this.label69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(67, 15);
            this.label69.TabIndex = 20;
            this.label69.Text = "地形効果";
            // 
            // guardlove
            // 
            this.guardlove.FormattingEnabled = true;
            this.guardlove.Items.AddRange(new object[] {
            "特定補正Lv0",
            "特定補正Lv1",
            "特定補正Lv2",
            "特定補正Lv3",
            "特定補正Lv4",
            "特定補正Lv5",
            "特定補正Lv6",
            "特定補正Lv7",
            "特定補正Lv8",
            "特定補正Lv9"});
            this.guardlove.Location = new System.Drawing.Point(235, 88);
            this.guardlove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardlove.Name = "guardlove";
            this.guardlove.Size = new System.Drawing.Size(129, 23);
            this.guardlove.TabIndex = 19;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(243, 61);
            this.label68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(37, 15);
            this.label68.TabIndex = 15;
            this.label68.Text = "気力";
            // 
            // SHI
            // 
            this.SHI.AutoSize = true;
            this.SHI.Location = new System.Drawing.Point(432, 59);
            this.SHI.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SHI.Name = "SHI";
            this.SHI.Size = new System.Drawing.Size(144, 19);
            this.SHI.TabIndex = 12;
            this.SHI.Text = "防御/シールド防御";
            this.SHI.UseVisualStyleBackColor = true;
            // 
            // TE
            // 
            this.TE.AutoSize = true;
            this.TE.Location = new System.Drawing.Point(360, 59);
            this.TE.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TE.Name = "TE";
            this.TE.Size = new System.Drawing.Size(59, 19);
            this.TE.TabIndex = 10;
            this.TE.Text = "鉄壁";
            this.TE.UseVisualStyleBackColor = true;
            // 
            // guardwill
            // 
            this.guardwill.Location = new System.Drawing.Point(289, 58);
            this.guardwill.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardwill.Name = "guardwill";
            this.guardwill.Size = new System.Drawing.Size(48, 22);
            this.guardwill.TabIndex = 8;
            this.guardwill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // guardpilottekisei
            // 
            this.guardpilottekisei.Location = new System.Drawing.Point(675, 56);
            this.guardpilottekisei.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardpilottekisei.Name = "guardpilottekisei";
            this.guardpilottekisei.Size = new System.Drawing.Size(64, 22);
            this.guardpilottekisei.TabIndex = 7;
            this.guardpilottekisei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // guardpilot
            // 
            this.guardpilot.FormattingEnabled = true;
            this.guardpilot.Location = new System.Drawing.Point(24, 55);
            this.guardpilot.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardpilot.Name = "guardpilot";
            this.guardpilot.Size = new System.Drawing.Size(199, 23);
            this.guardpilot.TabIndex = 5;
            this.guardpilot.SelectedIndexChanged += new System.EventHandler(this.guardpilot_SelectedIndexChanged);
            // 
            // guardunittekisei
            // 
            this.guardunittekisei.Location = new System.Drawing.Point(675, 24);
            this.guardunittekisei.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardunittekisei.Name = "guardunittekisei";
            this.guardunittekisei.Size = new System.Drawing.Size(64, 22);
            this.guardunittekisei.TabIndex = 4;
            this.guardunittekisei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // guardpoint
            // 
            this.guardpoint.Location = new System.Drawing.Point(352, 22);
            this.guardpoint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardpoint.Name = "guardpoint";
            this.guardpoint.Size = new System.Drawing.Size(93, 22);
            this.guardpoint.TabIndex = 3;
            this.guardpoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // guardwhereon
            // 
            this.guardwhereon.FormattingEnabled = true;
            this.guardwhereon.Items.AddRange(new object[] {
            "空",
            "陸",
            "海",
            "宇宙"});
            this.guardwhereon.Location = new System.Drawing.Point(513, 24);
            this.guardwhereon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guardwhereon.Name = "guardwhereon";
            this.guardwhereon.Size = new System.Drawing.Size(76, 23);
            this.guardwhereon.TabIndex = 2;
            this.guardwhereon.SelectedIndexChanged += new System.EventHandler(this.guardwhereon_SelectedIndexChanged);
            // 
            // guarder
            // 
            this.guarder.FormattingEnabled = true;
            this.guarder.Location = new System.Drawing.Point(25, 22);
            this.guarder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.guarder.Name = "guarder";
            this.guarder.Size = new System.Drawing.Size(197, 23);
            this.guarder.TabIndex = 0;
            this.guarder.SelectedIndexChanged += new System.EventHandler(this.guarder_SelectedIndexChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.auracheck);
            this.groupBox18.Controls.Add(this.beam);
            this.groupBox18.Controls.Add(this.label78);
            this.groupBox18.Controls.Add(this.label73);
            this.groupBox18.Controls.Add(this.label72);
            this.groupBox18.Controls.Add(this.label71);
            this.groupBox18.Controls.Add(this.label70);
            this.groupBox18.Controls.Add(this.aurafighter);
            this.groupBox18.Controls.Add(this.attackisatk);
            this.groupBox18.Controls.Add(this.label66);
            this.groupBox18.Controls.Add(this.attackshot);
            this.groupBox18.Controls.Add(this.attackisshot);
            this.groupBox18.Controls.Add(this.attackweptekisei);
            this.groupBox18.Controls.Add(this.tuned);
            this.groupBox18.Controls.Add(this.attacklove);
            this.groupBox18.Controls.Add(this.attacksync);
            this.groupBox18.Controls.Add(this.SYN);
            this.groupBox18.Controls.Add(this.label67);
            this.groupBox18.Controls.Add(this.label65);
            this.groupBox18.Controls.Add(this.crit);
            this.groupBox18.Controls.Add(this.NE);
            this.groupBox18.Controls.Add(this.TA);
            this.groupBox18.Controls.Add(this.attackwill);
            this.groupBox18.Controls.Add(this.attackpilottekisei);
            this.groupBox18.Controls.Add(this.attackatk);
            this.groupBox18.Controls.Add(this.attackpilot);
            this.groupBox18.Controls.Add(this.attackunittekisei);
            this.groupBox18.Controls.Add(this.attackdamage);
            this.groupBox18.Controls.Add(this.whereon);
            this.groupBox18.Controls.Add(this.attackweapon);
            this.groupBox18.Controls.Add(this.attacker);
            this.groupBox18.Location = new System.Drawing.Point(4, 15);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox18.Size = new System.Drawing.Size(795, 155);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "攻撃側";
            // 
            // auracheck
            // 
            this.auracheck.AutoSize = true;
            this.auracheck.Location = new System.Drawing.Point(87, 121);
            this.auracheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.auracheck.Name = "auracheck";
            this.auracheck.Size = new System.Drawing.Size(18, 17);
            this.auracheck.TabIndex = 8;
            this.auracheck.UseVisualStyleBackColor = true;
            // 
            // beam
            // 
            this.beam.AutoSize = true;
            this.beam.Location = new System.Drawing.Point(349, 58);
            this.beam.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.beam.Name = "beam";
            this.beam.Size = new System.Drawing.Size(69, 19);
            this.beam.TabIndex = 28;
            this.beam.Text = "B兵器";
            this.beam.UseVisualStyleBackColor = true;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(151, 59);
            this.label78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(82, 15);
            this.label78.TabIndex = 27;
            this.label78.Text = "武器攻撃力";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(596, 91);
            this.label73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(67, 15);
            this.label73.TabIndex = 26;
            this.label73.Text = "操者適応";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(596, 59);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(67, 15);
            this.label72.TabIndex = 25;
            this.label72.Text = "武器適応";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(596, 28);
            this.label71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(67, 15);
            this.label71.TabIndex = 24;
            this.label71.Text = "機体適応";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(467, 29);
            this.label70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(37, 15);
            this.label70.TabIndex = 23;
            this.label70.Text = "地形";
            // 
            // aurafighter
            // 
            this.aurafighter.FormattingEnabled = true;
            this.aurafighter.Items.AddRange(new object[] {
            "聖戦士Lv0",
            "聖戦士Lv1",
            "聖戦士Lv2",
            "聖戦士Lv3",
            "聖戦士Lv4",
            "聖戦士Lv5",
            "聖戦士Lv6",
            "聖戦士Lv7",
            "聖戦士Lv8",
            "聖戦士Lv9"});
            this.aurafighter.Location = new System.Drawing.Point(115, 118);
            this.aurafighter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.aurafighter.Name = "aurafighter";
            this.aurafighter.Size = new System.Drawing.Size(108, 23);
            this.aurafighter.TabIndex = 16;
            // 
            // attackisatk
            // 
            this.attackisatk.AutoSize = true;
            this.attackisatk.Location = new System.Drawing.Point(504, 58);
            this.attackisatk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.attackisatk.Name = "attackisatk";
            this.attackisatk.Size = new System.Drawing.Size(59, 19);
            this.attackisatk.TabIndex = 22;
            this.attackisatk.Text = "格闘";
            this.attackisatk.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(355, 89);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(37, 15);
            this.label66.TabIndex = 14;
            this.label66.Text = "射撃";
            this.attackshot.Location = new System.Drawing.Point(401, 85);
        }

    }
}
