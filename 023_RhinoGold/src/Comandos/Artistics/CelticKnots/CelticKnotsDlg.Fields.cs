/*
 * Holds the fields of a ribbon-style dialog for Rhino built from DevComponents DotNetBar controls:
 * plain Buttons, ButtonX controls, a ribbon tab with bars and button items, and two group panels.
 * The constructor first builds the controls with InitializeComponent. It then sets the captions of
 * the two group panels and the style bar from RGLocalization strings and passes both panels to
 * Localization.LocalizeControl. The buttonT_Click handler turns a click into a call to
 * SelectElement with lettersNames.t. The fields are instance state that other members of the
 * partial class can reach.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : RibbonForm
    {
        /// <summary>
        /// Public, so code outside the dialog can set or read it. It has no initializer, so it is
        /// null until something assigns it.
        /// </summary>
        public string UserFolderPath;
        private string filename;
        /// <summary>
        /// Declared without an initializer, so it stays null until assigned. Code that calls Add or
        /// iterates it before then throws NullReferenceException.
        /// </summary>
        private List<string> structuresFileList;
        private IContainer components;
        /// <summary>
        /// The numbered Button fields are internal, so other types in the same assembly can reach
        /// them. The ButtonX and ribbon fields below are private.
        /// </summary>
        internal Button button1;
        internal Button button2;
        internal Button button3;
        internal Button button4;
        internal Button button5;
        internal Button button6;
        internal Button button7;
        internal Button button8;
        internal Button button9;
        internal Button button10;
        internal Button button11;
        internal Button button12;
        internal Button button13;
        internal Button button14;
        internal Button button15;
        internal Button button16;
        internal Button button17;
        internal Button button18;
        internal Button button19;
        internal Button button20;
        internal Button button21;
        internal Button button22;
        internal Button button23;
        internal Button button24;
        internal Button button25;
        internal Button button26;
        internal Button button27;
        internal Button button28;
        internal Button button29;
        internal Button button30;
        internal Button button31;
        internal Button button32;
        internal Button button33;
        internal Button button34;
        internal Button button35;
        internal Button button36;
        internal Button button37;
        internal Button button38;
        internal Button button39;
        internal Button button40;
        internal Button button41;
        internal Button button42;
        internal Button button43;
        internal Button button44;
        internal Button button45;
        internal Button button46;
        internal Button button47;
        /// <summary>
        /// ButtonX fields one to 147, in the DotNetBar styled-button type. None is initialized
        /// here, so each stays null until assigned.
        /// </summary>
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private ButtonX buttonX7;
        private ButtonX buttonX8;
        private ButtonX buttonX9;
        private ButtonX buttonX10;
        private ButtonX buttonX11;
        private ButtonX buttonX12;
        private ButtonX buttonX13;
        private ButtonX buttonX14;
        private ButtonX buttonX15;
        private ButtonX buttonX16;
        private ButtonX buttonX17;
        private ButtonX buttonX18;
        private ButtonX buttonX19;
        private ButtonX buttonX20;
        private ButtonX buttonX21;
        private ButtonX buttonX22;
        private ButtonX buttonX23;
        private ButtonX buttonX24;
        private ButtonX buttonX25;
        private ButtonX buttonX26;
        private ButtonX buttonX27;
        private ButtonX buttonX28;
        private ButtonX buttonX29;
        private ButtonX buttonX30;
        private ButtonX buttonX31;
        private ButtonX buttonX32;
        private ButtonX buttonX33;
        private ButtonX buttonX34;
        private ButtonX buttonX35;
        private ButtonX buttonX36;
        private ButtonX buttonX37;
        private ButtonX buttonX38;
        private ButtonX buttonX39;
        private ButtonX buttonX40;
        private ButtonX buttonX41;
        private ButtonX buttonX42;
        private ButtonX buttonX43;
        private ButtonX buttonX44;
        private ButtonX buttonX45;
        private ButtonX buttonX46;
        private ButtonX buttonX47;
        private ButtonX buttonX48;
        private ButtonX buttonX49;
        private ButtonX buttonX50;
        private ButtonX buttonX51;
        private ButtonX buttonX52;
        private ButtonX buttonX53;
        private ButtonX buttonX54;
        private ButtonX buttonX55;
        private ButtonX buttonX56;
        private ButtonX buttonX57;
        private ButtonX buttonX58;
        private ButtonX buttonX59;
        private ButtonX buttonX60;
        private ButtonX buttonX61;
        private ButtonX buttonX62;
        private ButtonX buttonX63;
        private ButtonX buttonX64;
        private ButtonX buttonX65;
        private ButtonX buttonX66;
        private ButtonX buttonX67;
        private ButtonX buttonX68;
        private ButtonX buttonX69;
        private ButtonX buttonX70;
        private ButtonX buttonX71;
        private ButtonX buttonX72;
        private ButtonX buttonX73;
        private ButtonX buttonX74;
        private ButtonX buttonX75;
        private ButtonX buttonX76;
        private ButtonX buttonX77;
        private ButtonX buttonX78;
        private ButtonX buttonX79;
        private ButtonX buttonX80;
        private ButtonX buttonX81;
        private ButtonX buttonX82;
        private ButtonX buttonX83;
        private ButtonX buttonX84;
        private ButtonX buttonX85;
        private ButtonX buttonX86;
        private ButtonX buttonX87;
        private ButtonX buttonX88;
        private ButtonX buttonX89;
        private ButtonX buttonX90;
        private ButtonX buttonX91;
        private ButtonX buttonX92;
        private ButtonX buttonX93;
        private ButtonX buttonX94;
        private ButtonX buttonX95;
        private ButtonX buttonX96;
        private ButtonX buttonX97;
        private ButtonX buttonX98;
        private ButtonX buttonX99;
        private ButtonX buttonX100;
        private ButtonX buttonX101;
        private ButtonX buttonX102;
        private ButtonX buttonX103;
        private ButtonX buttonX104;
        private ButtonX buttonX105;
        private ButtonX buttonX106;
        private ButtonX buttonX107;
        private ButtonX buttonX108;
        private ButtonX buttonX109;
        private ButtonX buttonX110;
        private ButtonX buttonX111;
        private ButtonX buttonX112;
        private ButtonX buttonX113;
        private ButtonX buttonX114;
        private ButtonX buttonX115;
        private ButtonX buttonX116;
        private ButtonX buttonX117;
        private ButtonX buttonX118;
        private ButtonX buttonX119;
        private ButtonX buttonX120;
        private ButtonX buttonX121;
        private ButtonX buttonX122;
        private ButtonX buttonX123;
        private ButtonX buttonX124;
        private ButtonX buttonX125;
        private ButtonX buttonX126;
        private ButtonX buttonX127;
        private ButtonX buttonX128;
        private ButtonX buttonX129;
        private ButtonX buttonX130;
        private ButtonX buttonX131;
        private ButtonX buttonX132;
        private ButtonX buttonX133;
        private ButtonX buttonX134;
        private ButtonX buttonX135;
        private ButtonX buttonX136;
        private ButtonX buttonX137;
        private ButtonX buttonX138;
        private ButtonX buttonX139;
        private ButtonX buttonX140;
        private ButtonX buttonX141;
        private ButtonX buttonX142;
        private ButtonX buttonX143;
        private ButtonX buttonX144;
        private ButtonX buttonX145;
        private ButtonX buttonX146;
        private ButtonX buttonX147;
        /// <summary>
        /// The ribbon control, its panel, tab item, four bars and fourteen button items make up the
        /// command strip at the top of the dialog.
        /// </summary>
        private RibbonControl ribbonControl1;
        private RibbonPanel ribbonPanel1;
        private RibbonBar ribbonBar1;
        private ButtonItem buttonItem1;
        private RibbonTabItem ribbonTabItem1;
        private RibbonBar ribbonBar2;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        /// <summary>
        /// The constructor sets this bar's caption from the localized style string, so its
        /// design-time Text is replaced at run time.
        /// </summary>
        private RibbonBar ribbonBarStyle;
        private ButtonItem buttonItem7;
        private ButtonItem buttonItem8;
        private ButtonItem buttonItem9;
        private ButtonItem buttonItem10;
        private ButtonItem buttonItem11;
        private RibbonBar ribbonBar4;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        /// <summary>
        /// The two group panels frame the design area and the elements list. Their captions are
        /// replaced in the constructor and they are then passed to Localization.LocalizeControl.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDesignArea;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelElements;
        private ButtonItem buttonItem14;
        /// <summary>
        /// Field initializers run before the constructor body, so this manager already exists when
        /// InitializeComponent runs. It resolves resources keyed to the CelticKnotsDlg type.
        /// </summary>
        private readonly ComponentResourceManager resources = new ComponentResourceManager(typeof (CelticKnotsDlg));
        /// <summary>
        /// Sized to hold 145 lettersNames values. Its entries start at the enum's default value,
        /// and this class code does not fill them.
        /// </summary>
        public lettersNames[] Icones = new lettersNames[145];

        /// <summary>
        /// The order matters. The controls must exist before their Text can be set, and the
        /// captions are assigned before LocalizeControl is called on the two panels.
        /// </summary>
        public CelticKnotsDlg()
        {
            // Runs before any access to groupPanelDesignArea, groupPanelElements or
            // ribbonBarStyle. Those fields have no initializer, so touching them earlier would
            // throw NullReferenceException.
            InitializeComponent();
            groupPanelDesignArea.Text = RGLocalization.Localize.sDesignArea;
            groupPanelElements.Text = RGLocalization.Localize.sElements;
            ribbonBarStyle.Text = RGLocalization.Localize.sStyle;
            // A local ToolTip. Its delays are in milliseconds: a tip appears after 500 ms of hover
            // and stays visible for 5000 ms, or 5 seconds.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 500;
            // ReshowDelay of 500 ms is the wait before a tip appears when the pointer moves from
            // one control to another.
            toolTip1.ReshowDelay = 500;
            // Makes tips appear even when the dialog is not the active window.
            toolTip1.ShowAlways = true;
            // Called after the captions above are set, so it sees the RGLocalization text rather
            // than the design-time text.
            Localization.LocalizeControl(groupPanelDesignArea);
            Localization.LocalizeControl(groupPanelElements);
        }

        /// <summary>
        /// Passes the fixed value lettersNames.t to SelectElement. The sender and event arguments
        /// are ignored, so any control wired to this handler selects the same element.
        /// </summary>
        private void buttonT_Click(object sender, EventArgs e)
        {
            SelectElement(lettersNames.t);
        }

        /// <summary>
        /// Has an empty body, so a call to it changes no state and returns at once.
        /// </summary>
        private void UpdateState()
        {
        }
    }
}
