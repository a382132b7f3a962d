namespace DimodeChurch.Forms.개인신상
{
    partial class 가계도
    {
        private void InitializeComponentPart2()
        {
            this.dimodeGroupBoxFill1.Controls.Add(this.Image118);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image117);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image116);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image115);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image114);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image113);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image112);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName123);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName122);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName121);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName120);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName119);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName118);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName117);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName116);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName115);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName114);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName113);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName112);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName111);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName110);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName109);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image111);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image110);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image108);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName107);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName106);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image107);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image106);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image105);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName103);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName102);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName101);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image103);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image102);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image101);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image100);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName104);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName100);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image104);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName105);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName108);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image109);
            this.dimodeGroupBoxFill1.Controls.Add(this.Image312);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1610, 885);
            // 
            // Image100
            // 
            this.Image100.BackColor = System.Drawing.Color.Transparent;
            this.Image100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image100.Location = new System.Drawing.Point(2, 3);
            this.Image100.Name = "Image100";
            this.Image100.Size = new System.Drawing.Size(80, 100);
            this.Image100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image100.TabIndex = 4;
            this.Image100.TabStop = false;
            // 
            // Image101
            // 
            this.Image101.BackColor = System.Drawing.Color.Transparent;
            this.Image101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image101.Location = new System.Drawing.Point(83, 3);
            this.Image101.Name = "Image101";
            this.Image101.Size = new System.Drawing.Size(80, 100);
            this.Image101.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image101.TabIndex = 5;
            this.Image101.TabStop = false;
            // 
            // Image102
            // 
            this.Image102.BackColor = System.Drawing.Color.Transparent;
            this.Image102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image102.Location = new System.Drawing.Point(164, 3);
            this.Image102.Name = "Image102";
            this.Image102.Size = new System.Drawing.Size(80, 100);
            this.Image102.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image102.TabIndex = 6;
            this.Image102.TabStop = false;
            // 
            // Image103
            // 
            this.Image103.BackColor = System.Drawing.Color.Transparent;
            this.Image103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image103.Location = new System.Drawing.Point(245, 3);
            this.Image103.Name = "Image103";
            this.Image103.Size = new System.Drawing.Size(80, 100);
            this.Image103.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image103.TabIndex = 7;
            this.Image103.TabStop = false;
            // 
            // txtName100
            // 
            this.txtName100.BackColor = System.Drawing.Color.White;
            this.txtName100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName100.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName100.Location = new System.Drawing.Point(2, 104);
            this.txtName100.MaxLength = 30;
            this.txtName100.Multiline = true;
            this.txtName100.Name = "txtName100";
            this.txtName100.Size = new System.Drawing.Size(80, 26);
            this.txtName100.TabIndex = 8;
            this.txtName100.TabStop = false;
            this.txtName100.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName101
            // 
            this.txtName101.BackColor = System.Drawing.Color.White;
            this.txtName101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName101.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName101.Location = new System.Drawing.Point(83, 104);
            this.txtName101.MaxLength = 30;
            this.txtName101.Multiline = true;
            this.txtName101.Name = "txtName101";
            this.txtName101.Size = new System.Drawing.Size(80, 26);
            this.txtName101.TabIndex = 9;
            this.txtName101.TabStop = false;
            this.txtName101.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName102
            // 
            this.txtName102.BackColor = System.Drawing.Color.White;
            this.txtName102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName102.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName102.Location = new System.Drawing.Point(164, 104);
            this.txtName102.MaxLength = 30;
            this.txtName102.Multiline = true;
            this.txtName102.Name = "txtName102";
            this.txtName102.Size = new System.Drawing.Size(80, 26);
            this.txtName102.TabIndex = 10;
            this.txtName102.TabStop = false;
            this.txtName102.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName103
            // 
            this.txtName103.BackColor = System.Drawing.Color.White;
            this.txtName103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName103.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName103.Location = new System.Drawing.Point(245, 104);
            this.txtName103.MaxLength = 30;
            this.txtName103.Multiline = true;
            this.txtName103.Name = "txtName103";
            this.txtName103.Size = new System.Drawing.Size(80, 26);
            this.txtName103.TabIndex = 11;
            this.txtName103.TabStop = false;
            this.txtName103.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName107
            // 
            this.txtName107.BackColor = System.Drawing.Color.White;
            this.txtName107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName107.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName107.Location = new System.Drawing.Point(245, 232);
            this.txtName107.MaxLength = 30;
            this.txtName107.Multiline = true;
            this.txtName107.Name = "txtName107";
            this.txtName107.Size = new System.Drawing.Size(80, 26);
            this.txtName107.TabIndex = 19;
            this.txtName107.TabStop = false;
            this.txtName107.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName106
            // 
            this.txtName106.BackColor = System.Drawing.Color.White;
            this.txtName106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName106.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName106.Location = new System.Drawing.Point(164, 232);
            this.txtName106.MaxLength = 30;
            this.txtName106.Multiline = true;
            this.txtName106.Name = "txtName106";
            this.txtName106.Size = new System.Drawing.Size(80, 26);
            this.txtName106.TabIndex = 18;
            this.txtName106.TabStop = false;
            this.txtName106.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName105
            // 
            this.txtName105.BackColor = System.Drawing.Color.White;
            this.txtName105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName105.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName105.Location = new System.Drawing.Point(83, 232);
            this.txtName105.MaxLength = 30;
            this.txtName105.Multiline = true;
            this.txtName105.Name = "txtName105";
            this.txtName105.Size = new System.Drawing.Size(80, 26);
            this.txtName105.TabIndex = 17;
            this.txtName105.TabStop = false;
            this.txtName105.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName104
            // 
            this.txtName104.BackColor = System.Drawing.Color.White;
            this.txtName104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName104.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName104.Location = new System.Drawing.Point(2, 232);
            this.txtName104.MaxLength = 30;
            this.txtName104.Multiline = true;
            this.txtName104.Name = "txtName104";
            this.txtName104.Size = new System.Drawing.Size(80, 26);
            this.txtName104.TabIndex = 16;
            this.txtName104.TabStop = false;
            this.txtName104.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image107
            // 
            this.Image107.BackColor = System.Drawing.Color.Transparent;
            this.Image107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image107.Location = new System.Drawing.Point(245, 131);
            this.Image107.Name = "Image107";
            this.Image107.Size = new System.Drawing.Size(80, 100);
            this.Image107.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image107.TabIndex = 15;
            this.Image107.TabStop = false;
            // 
            // Image106
            // 
            this.Image106.BackColor = System.Drawing.Color.Transparent;
            this.Image106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image106.Location = new System.Drawing.Point(164, 131);
            this.Image106.Name = "Image106";
            this.Image106.Size = new System.Drawing.Size(80, 100);
            this.Image106.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image106.TabIndex = 14;
            this.Image106.TabStop = false;
            // 
            // Image105
            // 
            this.Image105.BackColor = System.Drawing.Color.Transparent;
            this.Image105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image105.Location = new System.Drawing.Point(83, 131);
            this.Image105.Name = "Image105";
            this.Image105.Size = new System.Drawing.Size(80, 100);
            this.Image105.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image105.TabIndex = 13;
            this.Image105.TabStop = false;
            // 
            // Image104
            // 
            this.Image104.BackColor = System.Drawing.Color.Transparent;
            this.Image104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image104.Location = new System.Drawing.Point(2, 131);
            this.Image104.Name = "Image104";
            this.Image104.Size = new System.Drawing.Size(80, 100);
            this.Image104.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image104.TabIndex = 12;
            this.Image104.TabStop = false;
            // 
            // txtName223
            // 
            this.txtName223.BackColor = System.Drawing.Color.White;
            this.txtName223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName223.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName223.Location = new System.Drawing.Point(569, 744);
            this.txtName223.MaxLength = 30;
            this.txtName223.Multiline = true;
            this.txtName223.Name = "txtName223";
            this.txtName223.Size = new System.Drawing.Size(80, 26);
            this.txtName223.TabIndex = 99;
            this.txtName223.TabStop = false;
            this.txtName223.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName222
            // 
            this.txtName222.BackColor = System.Drawing.Color.White;
            this.txtName222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName222.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName222.Location = new System.Drawing.Point(488, 744);
            this.txtName222.MaxLength = 30;
            this.txtName222.Multiline = true;
            this.txtName222.Name = "txtName222";
            this.txtName222.Size = new System.Drawing.Size(80, 26);
            this.txtName222.TabIndex = 98;
            this.txtName222.TabStop = false;
            this.txtName222.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName221
            // 
            this.txtName221.BackColor = System.Drawing.Color.White;
            this.txtName221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName221.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName221.Location = new System.Drawing.Point(407, 744);
            this.txtName221.MaxLength = 30;
            this.txtName221.Multiline = true;
            this.txtName221.Name = "txtName221";
            this.txtName221.Size = new System.Drawing.Size(80, 26);
            this.txtName221.TabIndex = 97;
            this.txtName221.TabStop = false;
            this.txtName221.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName220
            // 
            this.txtName220.BackColor = System.Drawing.Color.White;
            this.txtName220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName220.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName220.Location = new System.Drawing.Point(326, 744);
            this.txtName220.MaxLength = 30;
            this.txtName220.Multiline = true;
            this.txtName220.Name = "txtName220";
            this.txtName220.Size = new System.Drawing.Size(80, 26);
            this.txtName220.TabIndex = 96;
            this.txtName220.TabStop = false;
            this.txtName220.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image223
            // 
            this.Image223.BackColor = System.Drawing.Color.Transparent;
            this.Image223.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image223.Location = new System.Drawing.Point(569, 643);
            this.Image223.Name = "Image223";
            this.Image223.Size = new System.Drawing.Size(80, 100);
            this.Image223.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image223.TabIndex = 95;
            this.Image223.TabStop = false;
            // 
            // Image222
            // 
            this.Image222.BackColor = System.Drawing.Color.Transparent;
            this.Image222.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image222.Location = new System.Drawing.Point(488, 643);
            this.Image222.Name = "Image222";
            this.Image222.Size = new System.Drawing.Size(80, 100);
            this.Image222.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image222.TabIndex = 94;
            this.Image222.TabStop = false;
            // 
            // Image221
            // 
            this.Image221.BackColor = System.Drawing.Color.Transparent;
            this.Image221.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image221.Location = new System.Drawing.Point(407, 643);
            this.Image221.Name = "Image221";
            this.Image221.Size = new System.Drawing.Size(80, 100);
            this.Image221.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image221.TabIndex = 93;
            this.Image221.TabStop = false;
            // 
            // Image220
            // 
            this.Image220.BackColor = System.Drawing.Color.Transparent;
            this.Image220.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image220.Location = new System.Drawing.Point(326, 643);
            this.Image220.Name = "Image220";
            this.Image220.Size = new System.Drawing.Size(80, 100);
            this.Image220.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image220.TabIndex = 92;
            this.Image220.TabStop = false;
            // 
            // txtName219
            // 
            this.txtName219.BackColor = System.Drawing.Color.White;
            this.txtName219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName219.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName219.Location = new System.Drawing.Point(569, 616);
            this.txtName219.MaxLength = 30;
            this.txtName219.Multiline = true;
            this.txtName219.Name = "txtName219";
            this.txtName219.Size = new System.Drawing.Size(80, 26);
            this.txtName219.TabIndex = 91;
            this.txtName219.TabStop = false;
            this.txtName219.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName218
            // 
            this.txtName218.BackColor = System.Drawing.Color.White;
            this.txtName218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName218.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName218.Location = new System.Drawing.Point(488, 616);
            this.txtName218.MaxLength = 30;
            this.txtName218.Multiline = true;
            this.txtName218.Name = "txtName218";
            this.txtName218.Size = new System.Drawing.Size(80, 26);
            this.txtName218.TabIndex = 90;
            this.txtName218.TabStop = false;
            this.txtName218.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName217
            // 
            this.txtName217.BackColor = System.Drawing.Color.White;
            this.txtName217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName217.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName217.Location = new System.Drawing.Point(407, 616);
            this.txtName217.MaxLength = 30;
            this.txtName217.Multiline = true;
            this.txtName217.Name = "txtName217";
            this.txtName217.Size = new System.Drawing.Size(80, 26);
            this.txtName217.TabIndex = 89;
            this.txtName217.TabStop = false;
            this.txtName217.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName216
            // 
            this.txtName216.BackColor = System.Drawing.Color.White;
            this.txtName216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName216.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName216.Location = new System.Drawing.Point(326, 616);
            this.txtName216.MaxLength = 30;
            this.txtName216.Multiline = true;
            this.txtName216.Name = "txtName216";
            this.txtName216.Size = new System.Drawing.Size(80, 26);
            this.txtName216.TabIndex = 88;
            this.txtName216.TabStop = false;
            this.txtName216.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image219
            // 
            this.Image219.BackColor = System.Drawing.Color.Transparent;
            this.Image219.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image219.Location = new System.Drawing.Point(569, 515);
            this.Image219.Name = "Image219";
            this.Image219.Size = new System.Drawing.Size(80, 100);
            this.Image219.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image219.TabIndex = 87;
            this.Image219.TabStop = false;
            // 
            // Image218
            // 
            this.Image218.BackColor = System.Drawing.Color.Transparent;
            this.Image218.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image218.Location = new System.Drawing.Point(488, 515);
            this.Image218.Name = "Image218";
            this.Image218.Size = new System.Drawing.Size(80, 100);
            this.Image218.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image218.TabIndex = 86;
            this.Image218.TabStop = false;
            // 
            // Image217
            // 
            this.Image217.BackColor = System.Drawing.Color.Transparent;
            this.Image217.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image217.Location = new System.Drawing.Point(407, 515);
            this.Image217.Name = "Image217";
            this.Image217.Size = new System.Drawing.Size(80, 100);
            this.Image217.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image217.TabIndex = 85;
            this.Image217.TabStop = false;
            // 
            // Image216
            // 
            this.Image216.BackColor = System.Drawing.Color.Transparent;
            this.Image216.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image216.Location = new System.Drawing.Point(326, 515);
            this.Image216.Name = "Image216";
            this.Image216.Size = new System.Drawing.Size(80, 100);
            this.Image216.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image216.TabIndex = 84;
            this.Image216.TabStop = false;
            // 
            // txtName215
            // 
            this.txtName215.BackColor = System.Drawing.Color.White;
            this.txtName215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName215.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName215.Location = new System.Drawing.Point(569, 488);
            this.txtName215.MaxLength = 30;
            this.txtName215.Multiline = true;
            this.txtName215.Name = "txtName215";
            this.txtName215.Size = new System.Drawing.Size(80, 26);
            this.txtName215.TabIndex = 83;
            this.txtName215.TabStop = false;
            this.txtName215.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName214
            // 
            this.txtName214.BackColor = System.Drawing.Color.White;
            this.txtName214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName214.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName214.Location = new System.Drawing.Point(488, 488);
            this.txtName214.MaxLength = 30;
            this.txtName214.Multiline = true;
            this.txtName214.Name = "txtName214";
            this.txtName214.Size = new System.Drawing.Size(80, 26);
            this.txtName214.TabIndex = 82;
            this.txtName214.TabStop = false;
            this.txtName214.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName213
            // 
            this.txtName213.BackColor = System.Drawing.Color.White;
            this.txtName213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName213.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName213.Location = new System.Drawing.Point(407, 488);
            this.txtName213.MaxLength = 30;
            this.txtName213.Multiline = true;
            this.txtName213.Name = "txtName213";
            this.txtName213.Size = new System.Drawing.Size(80, 26);
            this.txtName213.TabIndex = 81;
            this.txtName213.TabStop = false;
            this.txtName213.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName212
            // 
            this.txtName212.BackColor = System.Drawing.Color.White;
            this.txtName212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName212.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName212.Location = new System.Drawing.Point(326, 488);
            this.txtName212.MaxLength = 30;
            this.txtName212.Multiline = true;
            this.txtName212.Name = "txtName212";
            this.txtName212.Size = new System.Drawing.Size(80, 26);
            this.txtName212.TabIndex = 80;
            this.txtName212.TabStop = false;
            this.txtName212.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image215
            // 
            this.Image215.BackColor = System.Drawing.Color.Transparent;
            this.Image215.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image215.Location = new System.Drawing.Point(569, 387);
            this.Image215.Name = "Image215";
            this.Image215.Size = new System.Drawing.Size(80, 100);
            this.Image215.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image215.TabIndex = 79;
            this.Image215.TabStop = false;
            // 
            // Image214
            // 
            this.Image214.BackColor = System.Drawing.Color.Transparent;
            this.Image214.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image214.Location = new System.Drawing.Point(488, 387);
            this.Image214.Name = "Image214";
            this.Image214.Size = new System.Drawing.Size(80, 100);
            this.Image214.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image214.TabIndex = 78;
            this.Image214.TabStop = false;
            // 
            // Image213
            // 
            this.Image213.BackColor = System.Drawing.Color.Transparent;
            this.Image213.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image213.Location = new System.Drawing.Point(407, 387);
            this.Image213.Name = "Image213";
            this.Image213.Size = new System.Drawing.Size(80, 100);
            this.Image213.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image213.TabIndex = 77;
            this.Image213.TabStop = false;
            // 
            // Image212
            // 
            this.Image212.BackColor = System.Drawing.Color.Transparent;
            this.Image212.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image212.Location = new System.Drawing.Point(326, 387);
            this.Image212.Name = "Image212";
            this.Image212.Size = new System.Drawing.Size(80, 100);
            this.Image212.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image212.TabIndex = 76;
            this.Image212.TabStop = false;
            // 
            // txtName211
            // 
            this.txtName211.BackColor = System.Drawing.Color.White;
            this.txtName211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName211.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName211.Location = new System.Drawing.Point(569, 360);
            this.txtName211.MaxLength = 30;
            this.txtName211.Multiline = true;
            this.txtName211.Name = "txtName211";
            this.txtName211.Size = new System.Drawing.Size(80, 26);
            this.txtName211.TabIndex = 75;
            this.txtName211.TabStop = false;
            this.txtName211.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName210
            // 
            this.txtName210.BackColor = System.Drawing.Color.White;
            this.txtName210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName210.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName210.Location = new System.Drawing.Point(488, 360);
            this.txtName210.MaxLength = 30;
            this.txtName210.Multiline = true;
            this.txtName210.Name = "txtName210";
            this.txtName210.Size = new System.Drawing.Size(80, 26);
            this.txtName210.TabIndex = 74;
            this.txtName210.TabStop = false;
            this.txtName210.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName209
            // 
            this.txtName209.BackColor = System.Drawing.Color.White;
            this.txtName209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName209.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName209.Location = new System.Drawing.Point(407, 360);
            this.txtName209.MaxLength = 30;
            this.txtName209.Multiline = true;
            this.txtName209.Name = "txtName209";
            this.txtName209.Size = new System.Drawing.Size(80, 26);
            this.txtName209.TabIndex = 73;
            this.txtName209.TabStop = false;
            this.txtName209.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName208
            // 
            this.txtName208.BackColor = System.Drawing.Color.White;
            this.txtName208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName208.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName208.Location = new System.Drawing.Point(326, 360);
            this.txtName208.MaxLength = 30;
            this.txtName208.Multiline = true;
            this.txtName208.Name = "txtName208";
            this.txtName208.Size = new System.Drawing.Size(80, 26);
            this.txtName208.TabIndex = 72;
            this.txtName208.TabStop = false;
            this.txtName208.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image211
            // 
            this.Image211.BackColor = System.Drawing.Color.Transparent;
            this.Image211.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image211.Location = new System.Drawing.Point(569, 259);
            this.Image211.Name = "Image211";
            this.Image211.Size = new System.Drawing.Size(80, 100);
            this.Image211.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image211.TabIndex = 71;
            this.Image211.TabStop = false;
            // 
            // Image210
            // 
            this.Image210.BackColor = System.Drawing.Color.Transparent;
            this.Image210.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image210.Location = new System.Drawing.Point(488, 259);
            this.Image210.Name = "Image210";
            this.Image210.Size = new System.Drawing.Size(80, 100);
            this.Image210.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image210.TabIndex = 70;
            this.Image210.TabStop = false;
            // 
            // Image209
            // 
            this.Image209.BackColor = System.Drawing.Color.Transparent;
            this.Image209.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image209.Location = new System.Drawing.Point(407, 259);
            this.Image209.Name = "Image209";
            this.Image209.Size = new System.Drawing.Size(80, 100);
            this.Image209.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image209.TabIndex = 69;
            this.Image209.TabStop = false;
            // 
            // Image208
            // 
            this.Image208.BackColor = System.Drawing.Color.Transparent;
            this.Image208.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image208.Location = new System.Drawing.Point(326, 259);
            this.Image208.Name = "Image208";
            this.Image208.Size = new System.Drawing.Size(80, 100);
            this.Image208.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image208.TabIndex = 68;
            this.Image208.TabStop = false;
            // 
            // txtName207
            // 
            this.txtName207.BackColor = System.Drawing.Color.White;
            this.txtName207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName207.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName207.Location = new System.Drawing.Point(569, 232);
            this.txtName207.MaxLength = 30;
            this.txtName207.Multiline = true;
            this.txtName207.Name = "txtName207";
            this.txtName207.Size = new System.Drawing.Size(80, 26);
            this.txtName207.TabIndex = 67;
            this.txtName207.TabStop = false;
            this.txtName207.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName206
            // 
            this.txtName206.BackColor = System.Drawing.Color.White;
            this.txtName206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName206.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName206.Location = new System.Drawing.Point(488, 232);
            this.txtName206.MaxLength = 30;
            this.txtName206.Multiline = true;
            this.txtName206.Name = "txtName206";
            this.txtName206.Size = new System.Drawing.Size(80, 26);
            this.txtName206.TabIndex = 66;
            this.txtName206.TabStop = false;
            this.txtName206.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName205
            // 
            this.txtName205.BackColor = System.Drawing.Color.White;
            this.txtName205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName205.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName205.Location = new System.Drawing.Point(407, 232);
            this.txtName205.MaxLength = 30;
            this.txtName205.Multiline = true;
            this.txtName205.Name = "txtName205";
            this.txtName205.Size = new System.Drawing.Size(80, 26);
            this.txtName205.TabIndex = 65;
            this.txtName205.TabStop = false;
            this.txtName205.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName204
            // 
            this.txtName204.BackColor = System.Drawing.Color.White;
            this.txtName204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName204.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName204.Location = new System.Drawing.Point(326, 232);
            this.txtName204.MaxLength = 30;
            this.txtName204.Multiline = true;
            this.txtName204.Name = "txtName204";
            this.txtName204.Size = new System.Drawing.Size(80, 26);
            this.txtName204.TabIndex = 64;
            this.txtName204.TabStop = false;
            this.txtName204.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image207
            // 
            this.Image207.BackColor = System.Drawing.Color.Transparent;
            this.Image207.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image207.Location = new System.Drawing.Point(569, 131);
            this.Image207.Name = "Image207";
            this.Image207.Size = new System.Drawing.Size(80, 100);
            this.Image207.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image207.TabIndex = 63;
            this.Image207.TabStop = false;
            // 
            // Image206
            // 
            this.Image206.BackColor = System.Drawing.Color.Transparent;
            this.Image206.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image206.Location = new System.Drawing.Point(488, 131);
            this.Image206.Name = "Image206";
            this.Image206.Size = new System.Drawing.Size(80, 100);
            this.Image206.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image206.TabIndex = 62;
            this.Image206.TabStop = false;
            // 
            // Image205
            // 
            this.Image205.BackColor = System.Drawing.Color.Transparent;
            this.Image205.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image205.Location = new System.Drawing.Point(407, 131);
            this.Image205.Name = "Image205";
            this.Image205.Size = new System.Drawing.Size(80, 100);
            this.Image205.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image205.TabIndex = 61;
            this.Image205.TabStop = false;
            // 
            // Image204
            // 
            this.Image204.BackColor = System.Drawing.Color.Transparent;
            this.Image204.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image204.Location = new System.Drawing.Point(326, 131);
            this.Image204.Name = "Image204";
            this.Image204.Size = new System.Drawing.Size(80, 100);
            this.Image204.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image204.TabIndex = 60;
            this.Image204.TabStop = false;
            // 
            // txtName203
            // 
            this.txtName203.BackColor = System.Drawing.Color.White;
            this.txtName203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName203.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName203.Location = new System.Drawing.Point(569, 104);
            this.txtName203.MaxLength = 30;
            this.txtName203.Multiline = true;
            this.txtName203.Name = "txtName203";
            this.txtName203.Size = new System.Drawing.Size(80, 26);
            this.txtName203.TabIndex = 59;
            this.txtName203.TabStop = false;
            this.txtName203.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName202
            // 
            this.txtName202.BackColor = System.Drawing.Color.White;
            this.txtName202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName202.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName202.Location = new System.Drawing.Point(488, 104);
            this.txtName202.MaxLength = 30;
            this.txtName202.Multiline = true;
            this.txtName202.Name = "txtName202";
            this.txtName202.Size = new System.Drawing.Size(80, 26);
            this.txtName202.TabIndex = 58;
            this.txtName202.TabStop = false;
            this.txtName202.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName201
            // 
            this.txtName201.BackColor = System.Drawing.Color.White;
            this.txtName201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName201.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName201.Location = new System.Drawing.Point(407, 104);
            this.txtName201.MaxLength = 30;
            this.txtName201.Multiline = true;
            this.txtName201.Name = "txtName201";
            this.txtName201.Size = new System.Drawing.Size(80, 26);
            this.txtName201.TabIndex = 57;
            this.txtName201.TabStop = false;
            this.txtName201.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtName200
            // 
            this.txtName200.BackColor = System.Drawing.Color.White;
            this.txtName200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName200.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName200.Location = new System.Drawing.Point(326, 104);
            this.txtName200.MaxLength = 30;
            this.txtName200.Multiline = true;
            this.txtName200.Name = "txtName200";
            this.txtName200.Size = new System.Drawing.Size(80, 26);
            this.txtName200.TabIndex = 56;
            this.txtName200.TabStop = false;
            this.txtName200.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Image203
            // 
            this.Image203.BackColor = System.Drawing.Color.Transparent;
            this.Image203.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image203.Location = new System.Drawing.Point(569, 3);
            this.Image203.Name = "Image203";
            this.Image203.Size = new System.Drawing.Size(80, 100);
            this.Image203.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image203.TabIndex = 55;
            this.Image203.TabStop = false;
            // 
            // Image202
            // 
            this.Image202.BackColor = System.Drawing.Color.Transparent;
            this.Image202.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image202.Location = new System.Drawing.Point(488, 3);
            this.Image202.Name = "Image202";
            this.Image202.Size = new System.Drawing.Size(80, 100);
            this.Image202.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image202.TabIndex = 54;
            this.Image202.TabStop = false;
            // 
            // Image201
            // 
            this.Image201.BackColor = System.Drawing.Color.Transparent;
            this.Image201.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image201.Location = new System.Drawing.Point(407, 3);
            this.Image201.Name = "Image201";
            this.Image201.Size = new System.Drawing.Size(80, 100);
            this.Image201.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image201.TabIndex = 53;
            this.Image201.TabStop = false;
            // 
            // Image200
            // 
            this.Image200.BackColor = System.Drawing.Color.Transparent;
            this.Image200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Image200.Location = new System.Drawing.Point(326, 3);
            this.Image200.Name = "Image200";
            this.Image200.Size = new System.Drawing.Size(80, 100);
            this.Image200.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image200.TabIndex = 52;
            this.Image200.TabStop = false;
            // 
            // txtName323
            // 
            this.txtName323.BackColor = System.Drawing.Color.White;
            this.txtName323.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
