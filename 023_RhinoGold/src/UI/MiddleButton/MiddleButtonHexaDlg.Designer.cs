namespace RhinoGold.UI.MiddleButton
{
    public partial class MiddleButtonHexaDlg : System.Windows.Forms.Form
    {
        private void CommandButtonMouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60174), true);
                this.Close();
                return;
            }
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60193), true);
            this.Close();
        }
        private void CommandButton02Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60218), true);
            this.Close();
        }
        private void CommandButton03Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60237), true);
            this.Close();
        }
        private void CommandButton04Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60174), true);
            this.Close();
        }
        private void CommandButton05Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60256), true);
            this.Close();
        }
        private void CommandButton06Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60283), true);
            this.Close();
        }
        private void CommandButton07Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60320), true);
            this.Close();
        }
        private void CommandButton08Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60341), true);
            this.Close();
        }
        private void CommandButton09Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60356), true);
            this.Close();
        }
        private void CommandButton10Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60377), true);
            this.Close();
        }
        private void CommandButton11Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60396), true);
            this.Close();
        }
        private void CommandButton12Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60413), true);
            this.Close();
        }
        private void CommandButton13Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60438), true);
            this.Close();
        }
        private void CommandButton14Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60459), true);
            this.Close();
        }
        private void CommandButton15Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60476), true);
            this.Close();
        }
        private void CommandButton16Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60501), true);
            this.Close();
        }
        private void CommandButton17Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60534), true);
            this.Close();
        }
        private void CommandButton18Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60571), true);
            this.Close();
        }
        private void CommandButton19Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60588), true);
            this.Close();
        }
        private void CommandButton20Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60625), true);
            this.Close();
        }
        private void CommandButton21Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60658), true);
            this.Close();
        }
        private void CommandButton22Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60677), true);
            this.Close();
        }
        private void CommandButton23Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60704), true);
            this.Close();
        }
        private void CommandButton24Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60735), true);
            this.Close();
        }
        private void CommandButton25Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60752), true);
            this.Close();
        }
        private void CommandButton26Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60777), true);
            this.Close();
        }
        private void CommandButton27Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60810), true);
            this.Close();
        }
        private void CommandButton28Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60825), true);
            this.Close();
        }
        private void CommandButton29Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60850), true);
            this.Close();
        }
        private void CommandButton30Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60875), true);
            this.Close();
        }
        private void CommandButton31Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60894), true);
            this.Close();
        }
        private void CommandButton32Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60929), true);
            this.Close();
        }
        private void CommandButton33Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(60976), true);
            this.Close();
        }
        private void CommandButton34Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61001), true);
            this.Close();
        }
        private void CommandButton35Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61028), true);
            this.Close();
        }
        private void CommandButton36Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61049), true);
            this.Close();
        }
        private void CommandButton37Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61068), true);
            this.Close();
        }
        private void CommandButton38Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61089), true);
            this.Close();
        }
        private void CommandButton39Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61118), true);
            this.Close();
        }
        private void CommandButton40Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61141), true);
            this.Close();
        }
        private void CommandButton41Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61164), true);
            this.Close();
        }
        private void CommandButton42Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61185), true);
            this.Close();
        }
        private void CommandButton43Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61226), true);
            this.Close();
        }
        private void CommandButton44Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61253), true);
            this.Close();
        }
        private void CommandButton45Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61278), true);
            this.Close();
        }
        private void CommandButton46Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61301), true);
            this.Close();
        }
        private void CommandButton47Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61322), true);
            this.Close();
        }
        private void CommandButton48Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61345), true);
            this.Close();
        }
        private void CommandButton49Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61376), true);
            this.Close();
        }
        private void CommandButton50Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61397), true);
            this.Close();
        }
        private void CommandButton51Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61418), true);
            this.Close();
        }
        private void CommandButton52Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61441), true);
            this.Close();
        }
        private void CommandButton53Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61468), true);
            this.Close();
        }
        private void CommandButton54Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(2773), true);
            this.Close();
        }
        private void CommandButton55Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61441), true);
            this.Close();
        }
        private void CommandButton56Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61501), true);
            this.Close();
        }
        private void CommandButton57Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61546), true);
            this.Close();
        }
        private void CommandButton58Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61571), true);
            this.Close();
        }
        private void CommandButton59Click(System.Object sender, System.EventArgs e)
        {
            Rhino.RhinoApp.RunScript(A.cd5936a89ec352716fd5f90d13bcf8e1b.c3d1ac3aa55fa61604090dd3d95ce3abe(61598), true);
            this.Close();
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
