using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    partial class InvoiceEdit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEdit));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.invoiceCtrl1 = new App.InvoiceCtrl();
            this.buttonAddItem = new System.Windows.Forms.Button();
            this.buttonRefreshItem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(194, 498);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Uložit";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpEvent);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(275, 498);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Zavřít";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // invoiceCtrl1
            // 
            this.invoiceCtrl1.Location = new System.Drawing.Point(12, 12);
            this.invoiceCtrl1.Name = "invoiceCtrl1";
            this.invoiceCtrl1.Size = new System.Drawing.Size(340, 400);
            this.invoiceCtrl1.TabIndex = 0;
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddItem.Image")));
            this.buttonAddItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddItem.Location = new System.Drawing.Point(12, 418);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(149, 37);
            this.buttonAddItem.TabIndex = 25;
            this.buttonAddItem.Text = "Vytvořit novou položku";
            this.buttonAddItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddItem.UseVisualStyleBackColor = true;
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // buttonRefreshItem
            // 
            this.buttonRefreshItem.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefreshItem.Image")));
            this.buttonRefreshItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRefreshItem.Location = new System.Drawing.Point(167, 418);
            this.buttonRefreshItem.Name = "buttonRefreshItem";
            this.buttonRefreshItem.Size = new System.Drawing.Size(183, 37);
            this.buttonRefreshItem.TabIndex = 26;
            this.buttonRefreshItem.Text = "Aktualizovat seznam položek";
            this.buttonRefreshItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRefreshItem.UseVisualStyleBackColor = true;
            this.buttonRefreshItem.Click += new System.EventHandler(this.buttonRefreshItem_Click);
            // 
            // InvoiceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 542);
            this.Controls.Add(this.buttonRefreshItem);
            this.Controls.Add(this.buttonAddItem);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.invoiceCtrl1);
            this.KeyPreview = true;
            this.Name = "InvoiceEdit";
            this.Text = "Editace faktury";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpEvent);
            this.ResumeLayout(false);

        }

        #endregion
        private InvoiceCtrl invoiceCtrl1;
        private Button buttonOk;
        private Button buttonCancel;
        private Button buttonAddItem;
        private Button buttonRefreshItem;
        }
    }
