using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport
    {
        /// <summary>
        /// Builds the panel: the support kinds (direct, bent, bridge, tree, vertical, base, automatic) in the
        /// support group, the view and base toggles in the settings group, the progress bar of the mesh build, and
        /// OK, cancel and help at the bottom. The session starts when the panel is loaded.
        /// </summary>
        private void InitializeSupportControls()
        {
            components = new Container();
            SuspendLayout();

            mainLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            mainGroupPanel = new GroupPanel { Dock = DockStyle.Top, Height = 110 };
            buttonLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 2 };
            settingsGroup = new GroupPanel { Dock = DockStyle.Top, Height = 70 };
            settingsLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 1 };
            settingsPanel = new Panel { Dock = DockStyle.Fill };
            contentPanel = new Panel { Dock = DockStyle.Fill };
            previewPanel = new PanelEx { Dock = DockStyle.Bottom, Height = 40 };
            progressBar = new ProgressBarX { Dock = DockStyle.Top, Visible = false };

            actionButton2 = NewButton(SelectCreatedSupports);
            actionButton11 = NewButton(SelectBottomSupports);
            actionButton4 = NewButton(SelectAllSupports);
            actionButton3 = NewButton(SelectTopSupports);
            actionButton5 = NewButton(SelectOutsideSupports);
            actionButton6 = NewButton(SelectInsideSupports);
            actionButton12 = NewButton(CreateAutomaticSupports);
            buttonLayout.Controls.AddRange(new Control[] { actionButton2, actionButton11, actionButton4, actionButton3, actionButton5, actionButton6, actionButton12 });
            mainGroupPanel.Controls.Add(buttonLayout);

            actionButton1 = NewButton(ToggleMeshThickness);
            actionButton10 = NewButton(ToggleHideSupports);
            autoSelectButton = NewButton(ToggleAutoSelect);
            actionButton13 = NewButton(ToggleClippingPlane);
            flipClipButtonItem = new ButtonItem("flipClipButtonItem") { Enabled = false };
            flipClipButtonItem.Click += FlipClippingPlane;
            actionButton13.SplitButton = true;
            actionButton13.SubItems.Add(flipClipButtonItem);
            settingsLayout.Controls.AddRange(new Control[] { actionButton1, actionButton10, autoSelectButton, actionButton13 });
            settingsPanel.Controls.Add(settingsLayout);
            settingsGroup.Controls.Add(settingsPanel);

            actionButton9 = NewButton(OnCloseClicked);
            actionButton8 = NewButton(OnCancelClicked);
            actionButton7 = NewButton(OnHelpClicked);
            var bottomLayout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            bottomLayout.Controls.AddRange(new Control[] { actionButton9, actionButton8, actionButton7 });
            previewPanel.Controls.Add(bottomLayout);

            contentPanel.Controls.Add(progressBar);
            mainLayout.Controls.Add(mainGroupPanel, 0, 0);
            mainLayout.Controls.Add(settingsGroup, 0, 1);
            mainLayout.Controls.Add(contentPanel, 0, 2);
            mainLayout.Controls.Add(previewPanel, 0, 3);
            Controls.Add(mainLayout);

            Load += StartSession;
            ResumeLayout(false);
        }

        private ButtonX NewButton(EventHandler click)
        {
            var button = new ButtonX { Width = 36, Height = 36 };
            button.Click += click;
            return button;
        }
    }
}
