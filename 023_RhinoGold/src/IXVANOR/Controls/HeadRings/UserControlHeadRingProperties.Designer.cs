namespace RhinoGold.IXVANOR.Controls.HeadRings
{
    partial class UserControlHeadRingProperties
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
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlHeadRingProperties));
        	this.numericUpDownRingDiameter = new System.Windows.Forms.NumericUpDown();
        	this.numericUpDownRingThickness = new System.Windows.Forms.NumericUpDown();
        	this.numericUpDownRingHeight = new System.Windows.Forms.NumericUpDown();
        	this.numericUpDownRingOrientation = new System.Windows.Forms.NumericUpDown();
        	this.numericUpDownDistance = new System.Windows.Forms.NumericUpDown();
        	this.numericUpDownBlendRadius = new System.Windows.Forms.NumericUpDown();
        	this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        	this.pictureBoxBlendRadius = new System.Windows.Forms.PictureBox();
        	this.pictureBoxDiam = new System.Windows.Forms.PictureBox();
        	this.pictureBoxDistanceGirdle = new System.Windows.Forms.PictureBox();
        	this.pictureBoxRotation = new System.Windows.Forms.PictureBox();
        	this.pictureBoxHeight = new System.Windows.Forms.PictureBox();
        	this.pictureBoxThickness = new System.Windows.Forms.PictureBox();
        	this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingDiameter)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingThickness)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingHeight)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingOrientation)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistance)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlendRadius)).BeginInit();
        	this.tableLayoutPanel1.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlendRadius)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiam)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistanceGirdle)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotation)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxThickness)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// numericUpDownRingDiameter
        	// 
        	this.numericUpDownRingDiameter.DecimalPlaces = 2;
        	this.numericUpDownRingDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.numericUpDownRingDiameter.Increment = new decimal(new int[] {
        	                                                                 	1,
        	                                                                 	0,
        	                                                                 	0,
        	                                                                 	65536
        	                                                                 });
        	this.numericUpDownRingDiameter.Location = new System.Drawing.Point(41, 10);
        	this.numericUpDownRingDiameter.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        	this.numericUpDownRingDiameter.Name = "numericUpDownRingDiameter";
        	this.numericUpDownRingDiameter.Size = new System.Drawing.Size(294, 20);
        	this.numericUpDownRingDiameter.TabIndex = 41;
        	this.numericUpDownRingDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.numericUpDownRingDiameter.Value = new decimal(new int[] {
        	                                                             	4,
        	                                                             	0,
        	                                                             	0,
        	                                                             	0
        	                                                             });
        	this.numericUpDownRingDiameter.ValueChanged += new System.EventHandler(this.ChangedValue);
        	// 
        	// numericUpDownRingThickness
        	// 
        	this.numericUpDownRingThickness.DecimalPlaces = 2;
        	this.numericUpDownRingThickness.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.numericUpDownRingThickness.Increment = new decimal(new int[] {
        	                                                                  	1,
        	                                                                  	0,
        	                                                                  	0,
        	                                                                  	65536
        	                                                                  });
        	this.numericUpDownRingThickness.Location = new System.Drawing.Point(41, 48);
        	this.numericUpDownRingThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        	this.numericUpDownRingThickness.Minimum = new decimal(new int[] {
        	                                                              	1,
        	                                                              	0,
        	                                                              	0,
        	                                                              	65536
        	                                                              });
        	this.numericUpDownRingThickness.Name = "numericUpDownRingThickness";
        	this.numericUpDownRingThickness.Size = new System.Drawing.Size(294, 20);
        	this.numericUpDownRingThickness.TabIndex = 42;
        	this.numericUpDownRingThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.numericUpDownRingThickness.Value = new decimal(new int[] {
        	                                                            	8,
        	                                                            	0,
        	                                                            	0,
        	                                                            	65536
        	                                                            });
        	this.numericUpDownRingThickness.ValueChanged += new System.EventHandler(this.ChangedValue);
        	// 
        	// numericUpDownRingHeight
        	// 
        	this.numericUpDownRingHeight.DecimalPlaces = 2;
        	this.numericUpDownRingHeight.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.numericUpDownRingHeight.Increment = new decimal(new int[] {
        	                                                               	1,
        	                                                               	0,
        	                                                               	0,
        	                                                               	65536
        	                                                               });
        	this.numericUpDownRingHeight.Location = new System.Drawing.Point(41, 86);
        	this.numericUpDownRingHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        	this.numericUpDownRingHeight.Minimum = new decimal(new int[] {
        	                                                           	1,
        	                                                           	0,
        	                                                           	0,
        	                                                           	65536
        	                                                           });
        	this.numericUpDownRingHeight.Name = "numericUpDownRingHeight";
        	this.numericUpDownRingHeight.Size = new System.Drawing.Size(294, 20);
        	this.numericUpDownRingHeight.TabIndex = 43;
        	this.numericUpDownRingHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.numericUpDownRingHeight.Value = new decimal(new int[] {
        	                                                         	8,
        	                                                         	0,
        	                                                         	0,
        	                                                         	65536
        	                                                         });
        	this.numericUpDownRingHeight.ValueChanged += new System.EventHandler(this.ChangedValue);
        	// 
        	// numericUpDownRingOrientation
        	// 
        	this.numericUpDownRingOrientation.DecimalPlaces = 1;
        	this.numericUpDownRingOrientation.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.numericUpDownRingOrientation.Increment = new decimal(new int[] {
        	                                                                  	5,
        	                                                                  	0,
        	                                                                  	0,
        	                                                                  	0
        	                                                                  });
        	this.numericUpDownRingOrientation.Location = new System.Drawing.Point(41, 124);
        	this.numericUpDownRingOrientation.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        	this.numericUpDownRingOrientation.Maximum = new decimal(new int[] {
        	                                                             	360,
        	                                                             	0,
        	                                                             	0,
        	                                                             	0
        	                                                             });
        	this.numericUpDownRingOrientation.Name = "numericUpDownRingOrientation";
        	this.numericUpDownRingOrientation.Size = new System.Drawing.Size(294, 20);
        	this.numericUpDownRingOrientation.TabIndex = 44;
        	this.numericUpDownRingOrientation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.numericUpDownRingOrientation.ValueChanged += new System.EventHandler(this.ChangedValue);
        	// 
        	// numericUpDownDistance
        	// 
        	this.numericUpDownDistance.DecimalPlaces = 2;
        	this.numericUpDownDistance.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.numericUpDownDistance.Increment = new decimal(new int[] {
        	                                                             	1,
        	                                                             	0,
        	                                                             	0,
        	                                                             	65536
        	                                                             });
        	this.numericUpDownDistance.Location = new System.Drawing.Point(41, 162);
        	this.numericUpDownDistance.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        	this.numericUpDownDistance.Maximum = new decimal(new int[] {
        	                                                         	360,
        	                                                         	0,
        	                                                         	0,
        	                                                         	0
        	                                                         });
        	this.numericUpDownDistance.Name = "numericUpDownDistance";
        	this.numericUpDownDistance.Size = new System.Drawing.Size(294, 20);
        	this.numericUpDownDistance.TabIndex = 47;
        	this.numericUpDownDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.numericUpDownDistance.Value = new decimal(new int[] {
        	                                                      	4,
        	                                                      	0,
        	                                                      	0,
        	                                                      	0
        	                                                      });
        	this.numericUpDownDistance.ValueChanged += new System.EventHandler(this.ChangedValue);
        	// 
        	// numericUpDownBlendRadius
        	// 
        	this.numericUpDownBlendRadius.DecimalPlaces = 2;
        	this.numericUpDownBlendRadius.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.numericUpDownBlendRadius.Increment = new decimal(new int[] {
        	                                                                	1,
        	                                                                	0,
        	                                                                	0,
        	                                                                	65536
        	                                                                });
        	this.numericUpDownBlendRadius.Location = new System.Drawing.Point(41, 200);
        	this.numericUpDownBlendRadius.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        	this.numericUpDownBlendRadius.Maximum = new decimal(new int[] {
        	                                                            	360,
        	                                                            	0,
        	                                                            	0,
        	                                                            	0
        	                                                            });
        	this.numericUpDownBlendRadius.Name = "numericUpDownBlendRadius";
        	this.numericUpDownBlendRadius.Size = new System.Drawing.Size(294, 20);
        	this.numericUpDownBlendRadius.TabIndex = 49;
        	this.numericUpDownBlendRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        	this.numericUpDownBlendRadius.ValueChanged += new System.EventHandler(this.ChangedValue);
        	// 
        	// tableLayoutPanel1
        	// 
        	this.tableLayoutPanel1.ColumnCount = 2;
        	this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        	this.tableLayoutPanel1.Controls.Add(this.pictureBoxBlendRadius, 0, 5);
        	this.tableLayoutPanel1.Controls.Add(this.pictureBoxDiam, 0, 0);
        	this.tableLayoutPanel1.Controls.Add(this.pictureBoxDistanceGirdle, 0, 4);
        	this.tableLayoutPanel1.Controls.Add(this.numericUpDownRingDiameter, 1, 0);
        	this.tableLayoutPanel1.Controls.Add(this.pictureBoxRotation, 0, 3);
        	this.tableLayoutPanel1.Controls.Add(this.pictureBoxHeight, 0, 2);
        	this.tableLayoutPanel1.Controls.Add(this.numericUpDownBlendRadius, 1, 5);
        	this.tableLayoutPanel1.Controls.Add(this.pictureBoxThickness, 0, 1);
        	this.tableLayoutPanel1.Controls.Add(this.numericUpDownRingThickness, 1, 1);
        	this.tableLayoutPanel1.Controls.Add(this.numericUpDownRingHeight, 1, 2);
        	this.tableLayoutPanel1.Controls.Add(this.numericUpDownDistance, 1, 4);
        	this.tableLayoutPanel1.Controls.Add(this.numericUpDownRingOrientation, 1, 3);
        	this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        	this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 75);
        	this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        	this.tableLayoutPanel1.RowCount = 7;
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
        	this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        	this.tableLayoutPanel1.Size = new System.Drawing.Size(338, 229);
        	this.tableLayoutPanel1.TabIndex = 50;
        	// 
        	// pictureBoxBlendRadius
        	// 
        	this.pictureBoxBlendRadius.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pictureBoxBlendRadius.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBlendRadius.Image")));
        	this.pictureBoxBlendRadius.Location = new System.Drawing.Point(3, 193);
        	this.pictureBoxBlendRadius.Name = "pictureBoxBlendRadius";
        	this.pictureBoxBlendRadius.Size = new System.Drawing.Size(32, 32);
        	this.pictureBoxBlendRadius.TabIndex = 57;
        	this.pictureBoxBlendRadius.TabStop = false;
        	// 
        	// pictureBoxDiam
        	// 
        	this.pictureBoxDiam.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pictureBoxDiam.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDiam.Image")));
        	this.pictureBoxDiam.Location = new System.Drawing.Point(3, 3);
        	this.pictureBoxDiam.Name = "pictureBoxDiam";
        	this.pictureBoxDiam.Size = new System.Drawing.Size(32, 32);
        	this.pictureBoxDiam.TabIndex = 52;
        	this.pictureBoxDiam.TabStop = false;
        	// 
        	// pictureBoxDistanceGirdle
        	// 
        	this.pictureBoxDistanceGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pictureBoxDistanceGirdle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDistanceGirdle.Image")));
        	this.pictureBoxDistanceGirdle.Location = new System.Drawing.Point(3, 155);
        	this.pictureBoxDistanceGirdle.Name = "pictureBoxDistanceGirdle";
        	this.pictureBoxDistanceGirdle.Size = new System.Drawing.Size(32, 32);
        	this.pictureBoxDistanceGirdle.TabIndex = 56;
        	this.pictureBoxDistanceGirdle.TabStop = false;
        	// 
        	// pictureBoxRotation
        	// 
        	this.pictureBoxRotation.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pictureBoxRotation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRotation.Image")));
        	this.pictureBoxRotation.Location = new System.Drawing.Point(3, 117);
        	this.pictureBoxRotation.Name = "pictureBoxRotation";
        	this.pictureBoxRotation.Size = new System.Drawing.Size(32, 32);
        	this.pictureBoxRotation.TabIndex = 55;
        	this.pictureBoxRotation.TabStop = false;
        	// 
        	// pictureBoxHeight
        	// 
        	this.pictureBoxHeight.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pictureBoxHeight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeight.Image")));
        	this.pictureBoxHeight.Location = new System.Drawing.Point(3, 79);
        	this.pictureBoxHeight.Name = "pictureBoxHeight";
        	this.pictureBoxHeight.Size = new System.Drawing.Size(32, 32);
        	this.pictureBoxHeight.TabIndex = 54;
        	this.pictureBoxHeight.TabStop = false;
        	// 
        	// pictureBoxThickness
        	// 
        	this.pictureBoxThickness.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pictureBoxThickness.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxThickness.Image")));
        	this.pictureBoxThickness.Location = new System.Drawing.Point(3, 41);
        	this.pictureBoxThickness.Name = "pictureBoxThickness";
        	this.pictureBoxThickness.Size = new System.Drawing.Size(32, 32);
        	this.pictureBoxThickness.TabIndex = 53;
        	this.pictureBoxThickness.TabStop = false;
        	// 
        	// selectGeometry1
        	// 
        	this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
        	this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
        	this.selectGeometry1.BailCurve = null;
        	this.selectGeometry1.BaseCurve = null;
        	this.selectGeometry1.ChannelProfile = null;
        	this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
        	this.selectGeometry1.CustomDisplayText = null;
        	this.selectGeometry1.CustomToolTipBottomLeftText = null;
        	this.selectGeometry1.CustomToolTipBottomRightText = null;
        	this.selectGeometry1.CustomToolTipMainText = null;
        	this.selectGeometry1.CustomToolTipTopLeftText = null;
        	this.selectGeometry1.CustomToolTipTopRightText = null;
        	this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Top;
        	this.selectGeometry1.Flash = true;
        	this.selectGeometry1.Flip = false;
        	this.selectGeometry1.GemTemplate = null;
        	this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
        	this.selectGeometry1.HideElements = false;
        	this.selectGeometry1.HideMainButton = false;
        	this.selectGeometry1.ImagePath = null;
        	this.selectGeometry1.IsSelecting = false;
        	this.selectGeometry1.LoadDefaultElement = true;
        	this.selectGeometry1.Location = new System.Drawing.Point(0, 0);
        	this.selectGeometry1.LockElements = false;
        	this.selectGeometry1.Material = null;
        	this.selectGeometry1.Name = "selectGeometry1";
        	this.selectGeometry1.Profile = null;
        	this.selectGeometry1.QuantityInterval = false;
        	this.selectGeometry1.QuantityToSelect = ((uint)(0u));
        	this.selectGeometry1.Required = false;
        	this.selectGeometry1.RhinoMold = false;
        	this.selectGeometry1.SecondRing = null;
        	this.selectGeometry1.ShankCurve = null;
        	this.selectGeometry1.ShowFlipButton = false;
        	this.selectGeometry1.ShowTextInViewport = true;
        	this.selectGeometry1.SideCurve = null;
        	this.selectGeometry1.SignetTopCurve = null;
        	this.selectGeometry1.Size = new System.Drawing.Size(338, 75);
        	this.selectGeometry1.SubObjectSelection = false;
        	this.selectGeometry1.TabIndex = 51;
        	this.selectGeometry1.Texture = null;
        	this.selectGeometry1.WorkAsButton = false;
        	// 
        	// UserControlHeadRingProperties
        	// 
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        	this.BackColor = System.Drawing.Color.Transparent;
        	this.Controls.Add(this.tableLayoutPanel1);
        	this.Controls.Add(this.selectGeometry1);
        	this.Name = "UserControlHeadRingProperties";
        	this.Size = new System.Drawing.Size(338, 317);
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingDiameter)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingThickness)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingHeight)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownRingOrientation)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownDistance)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlendRadius)).EndInit();
        	this.tableLayoutPanel1.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlendRadius)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiam)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxDistanceGirdle)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotation)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBoxThickness)).EndInit();
        	this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownRingDiameter;
        private System.Windows.Forms.NumericUpDown numericUpDownRingThickness;
        private System.Windows.Forms.NumericUpDown numericUpDownRingHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownRingOrientation;
        private System.Windows.Forms.NumericUpDown numericUpDownDistance;
        private System.Windows.Forms.NumericUpDown numericUpDownBlendRadius;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private System.Windows.Forms.PictureBox pictureBoxDiam;
        private System.Windows.Forms.PictureBox pictureBoxBlendRadius;
        private System.Windows.Forms.PictureBox pictureBoxDistanceGirdle;
        private System.Windows.Forms.PictureBox pictureBoxRotation;
        private System.Windows.Forms.PictureBox pictureBoxHeight;
        private System.Windows.Forms.PictureBox pictureBoxThickness;
    }
}
