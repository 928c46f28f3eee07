using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Rhino;
using RhinoGold.UI.Forms;
using EvroTra.Cloud;
using EvroTra.MyIxvanor;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Cloud.Manager
{
    public partial class CloudManagerDlg: CloudForm
    {
        #region Windows Form Designer generated code
        private void InitializeComponents()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lvModels = new System.Windows.Forms.ListView();
            this.btnPublishModel = new DevComponents.DotNetBar.PanelEx();
            this.m_button_publish_model = new System.Windows.Forms.Button();
            this.lvCategoryLabel = new System.Windows.Forms.Label();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.LvmModels = new System.Windows.Forms.ListView();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.cb_catalog = new System.Windows.Forms.Button();
            this.cb_new_category = new System.Windows.Forms.Button();
            this.cb_plus_collections = new System.Windows.Forms.Label();
            this.m_button_quit = new System.Windows.Forms.Button();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.btnPublishModel.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.line1);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(2, 46);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1096, 592);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lvModels);
            this.panelEx2.Controls.Add(this.btnPublishModel);
            this.panelEx2.Controls.Add(this.lvCategoryLabel);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(554, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(542, 592);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 58;
            this.panelEx2.Text = "panelEx2";
            // 
            // lvModels
            // 
            this.lvModels.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lvModels.AllowDrop = true;
            this.lvModels.BackColor = System.Drawing.Color.White;
            this.lvModels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvModels.ForeColor = System.Drawing.Color.Black;
            this.lvModels.LabelEdit = true;
            this.lvModels.Location = new System.Drawing.Point(0, 23);
            this.lvModels.Margin = new System.Windows.Forms.Padding(0);
            this.lvModels.MultiSelect = false;
            this.lvModels.Name = "lvModels";
            this.lvModels.Size = new System.Drawing.Size(542, 521);
            this.lvModels.TabIndex = 0;
            this.lvModels.UseCompatibleStateImageBehavior = false;
            this.lvModels.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.LvModelsOnLabelEdit);
            this.lvModels.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.LvModelsOnItemDrag);
            this.lvModels.DragDrop += new System.Windows.Forms.DragEventHandler(this.LvModelsOnDragDrop);
            this.lvModels.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOver);
            this.lvModels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LvModelsOnKeyDown);
            this.lvModels.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LvModelsMouseClick);
            this.lvModels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LvModelsOnMouseDoubleClick);
            // 
            // btnPublishModel
            // 
            this.btnPublishModel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnPublishModel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPublishModel.Controls.Add(this.m_button_publish_model);
            this.btnPublishModel.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnPublishModel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPublishModel.Location = new System.Drawing.Point(0, 544);
            this.btnPublishModel.Name = "btnPublishModel";
            this.btnPublishModel.Size = new System.Drawing.Size(542, 48);
            this.btnPublishModel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnPublishModel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.btnPublishModel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.btnPublishModel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnPublishModel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnPublishModel.Style.GradientAngle = 90;
            this.btnPublishModel.TabIndex = 0;
            // 
            // m_button_publish_model
            // 
            this.m_button_publish_model.BackColor = System.Drawing.Color.White;
            this.m_button_publish_model.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_button_publish_model.FlatAppearance.BorderSize = 0;
            this.m_button_publish_model.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.m_button_publish_model.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.m_button_publish_model.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_button_publish_model.ForeColor = System.Drawing.Color.Black;
            this.m_button_publish_model.Image = Properties.Resources.ICO_CLOUD_PUBLISH_MODEL;
            this.m_button_publish_model.Location = new System.Drawing.Point(0, 0);
            this.m_button_publish_model.Name = "m_button_publish_model";
            this.m_button_publish_model.Size = new System.Drawing.Size(44, 48);
            this.m_button_publish_model.TabIndex = 57;
            this.m_button_publish_model.UseVisualStyleBackColor = false;
            this.m_button_publish_model.Click += new System.EventHandler(this.NewModelBtnClick);
            // 
            // lvCategoryLabel
            // 
            this.lvCategoryLabel.BackColor = System.Drawing.Color.White;
            this.lvCategoryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvCategoryLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lvCategoryLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCategoryLabel.ForeColor = System.Drawing.Color.Black;
            this.lvCategoryLabel.Location = new System.Drawing.Point(0, 0);
            this.lvCategoryLabel.Name = "lvCategoryLabel";
            this.lvCategoryLabel.Size = new System.Drawing.Size(542, 23);
            this.lvCategoryLabel.TabIndex = 54;
            this.lvCategoryLabel.Text = "Categories";
            this.lvCategoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // line1
            // 
            this.line1.BackColor = System.Drawing.Color.White;
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Black;
            this.line1.Location = new System.Drawing.Point(544, 0);
            this.line1.Margin = new System.Windows.Forms.Padding(0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(10, 592);
            this.line1.TabIndex = 55;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.LvmModels);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.cb_plus_collections);
            this.panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(544, 592);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 57;
            this.panelEx3.Text = "panelEx3";
            // 
            // LvmModels
            // 
            this.LvmModels.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.LvmModels.AllowDrop = true;
            this.LvmModels.BackColor = System.Drawing.Color.White;
            this.LvmModels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LvmModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvmModels.ForeColor = System.Drawing.Color.Black;
            this.LvmModels.LabelEdit = true;
            this.LvmModels.Location = new System.Drawing.Point(0, 23);
            this.LvmModels.Margin = new System.Windows.Forms.Padding(0);
            this.LvmModels.MultiSelect = false;
            this.LvmModels.Name = "LvmModels";
            this.LvmModels.ShowItemToolTips = true;
            this.LvmModels.Size = new System.Drawing.Size(544, 521);
            this.LvmModels.TabIndex = 1;
            this.LvmModels.UseCompatibleStateImageBehavior = false;
            this.LvmModels.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.LvCategories_OnLabelEdit);
            this.LvmModels.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.LvCategoriesOnBeforeCategoryLabelEdit);
            this.LvmModels.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.LvCategoryOnItemDrag);
            this.LvmModels.SelectedIndexChanged += new System.EventHandler(this.LvmModelsOnSelectedIndexChanged);
            this.LvmModels.DragDrop += new System.Windows.Forms.DragEventHandler(this.LvCategoryOnDragDrop);
            this.LvmModels.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragOver);
            this.LvmModels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LvCategories_OnKeyDown);
            this.LvmModels.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LvCategoriesOnDoubleClick);
            this.LvmModels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LvCategoriesMouseClick);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.cb_catalog);
            this.panelEx4.Controls.Add(this.cb_new_category);
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx4.Location = new System.Drawing.Point(0, 544);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(544, 48);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 56;
            // 
            // cb_catalog
            // 
            this.cb_catalog.BackColor = System.Drawing.Color.White;
            this.cb_catalog.Dock = System.Windows.Forms.DockStyle.Right;
            this.cb_catalog.FlatAppearance.BorderSize = 0;
            this.cb_catalog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cb_catalog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cb_catalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_catalog.ForeColor = System.Drawing.Color.Black;
            this.cb_catalog.Image = Properties.Resources.ICO_CATALOG;
            this.cb_catalog.Location = new System.Drawing.Point(500, 0);
            this.cb_catalog.Name = "cb_catalog";
            this.cb_catalog.Size = new System.Drawing.Size(44, 48);
            this.cb_catalog.TabIndex = 57;
            this.cb_catalog.UseVisualStyleBackColor = false;
            this.cb_catalog.Click += new System.EventHandler(this.Cb_catalog_click);
            // 
            // cb_new_category
            // 
            this.cb_new_category.BackColor = System.Drawing.Color.White;
            this.cb_new_category.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_new_category.FlatAppearance.BorderSize = 0;
            this.cb_new_category.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.cb_new_category.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.cb_new_category.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_new_category.ForeColor = System.Drawing.Color.Black;
            this.cb_new_category.Image = Properties.Resources.ICO_CLOUD_PUBLISH_CATEGORY;
            this.cb_new_category.Location = new System.Drawing.Point(0, 0);
            this.cb_new_category.Name = "cb_new_category";
            this.cb_new_category.Size = new System.Drawing.Size(44, 48);
            this.cb_new_category.TabIndex = 56;
            this.cb_new_category.UseVisualStyleBackColor = false;
            this.cb_new_category.Click += new System.EventHandler(this.NewCategoryToolStripButtonClick);
            // 
            // cb_plus_collections
            // 
            this.cb_plus_collections.BackColor = System.Drawing.Color.White;
            this.cb_plus_collections.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_plus_collections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_plus_collections.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_plus_collections.ForeColor = System.Drawing.Color.Black;
            this.cb_plus_collections.Location = new System.Drawing.Point(0, 0);
            this.cb_plus_collections.Name = "cb_plus_collections";
            this.cb_plus_collections.Size = new System.Drawing.Size(544, 23);
            this.cb_plus_collections.TabIndex = 50;
            this.cb_plus_collections.Text = "Collections";
            this.cb_plus_collections.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_button_quit
            // 
            this.m_button_quit.BackColor = System.Drawing.Color.White;
            this.m_button_quit.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_button_quit.FlatAppearance.BorderSize = 0;
            this.m_button_quit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.m_button_quit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.m_button_quit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_button_quit.ForeColor = System.Drawing.Color.Black;
            this.m_button_quit.Image = Properties.Resources.ICO_CLOSE_WINDOW;
            this.m_button_quit.Location = new System.Drawing.Point(1056, 0);
            this.m_button_quit.Name = "m_button_quit";
            this.m_button_quit.Size = new System.Drawing.Size(44, 38);
            this.m_button_quit.TabIndex = 59;
            this.m_button_quit.UseVisualStyleBackColor = false;
            this.m_button_quit.Click += new System.EventHandler(this.OnQuitBtnClick);
            // 
            // line2
            // 
            this.line2.BackColor = System.Drawing.Color.White;
            this.line2.Dock = System.Windows.Forms.DockStyle.Top;
            this.line2.ForeColor = System.Drawing.Color.Black;
            this.line2.Location = new System.Drawing.Point(2, 36);
            this.line2.Margin = new System.Windows.Forms.Padding(0);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(1096, 10);
            this.line2.TabIndex = 59;
            this.line2.Text = "line2";
            // 
            // CloudManagerDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.line2);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CloudManagerDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Title = "Cloud";
            this.TitleFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WindowType = RhinoGold.UI.Forms.CloudForm.CloudFormType.MinimizeAndClose;
            this.OnQuit += new EventHandler(this.OnQuitBtnClick);
            this.Load += new EventHandler(this.OnWindowInitialized);
            this.Controls.SetChildIndex(this.line2, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.btnPublishModel.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Auxiliar Classes
        public class ImageWorkerParameters
        {
            public ListViewType ViewType;
            public List<string> Urls;
            public List<CloudModel> Models;
            public List<CloudCategory> Categories;

            public ImageWorkerParameters()
            {
                Urls = new List<string>();
                Models = new List<CloudModel>();
                Categories = new List<CloudCategory>();
            }
        }

        public class ModelImages
        {
            public Image Inactive;
            public Image Pending;
            public Image InactiveAndPending; 

            public ModelImages()
            {
                Pending = Inactive = InactiveAndPending = null;
            }
        }

        public class ImageWorkerResult:EventArgs
        {
            public ListViewType ViewType;
            public Image ImageDownloaded;
            public CloudModel Model;
            public CloudCategory Category;
        }
        #endregion
        #region Internal utilities
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.ListView lvModels;
        private DevComponents.DotNetBar.PanelEx btnPublishModel;
        private Button m_button_publish_model;
        private Label lvCategoryLabel;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.ListView LvmModels;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private Button cb_new_category;
        private Button cb_catalog;
        private Label cb_plus_collections;
        private Button m_button_quit;
        private Line line2;
        #endregion
    }
}
