using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    public partial class CelticKnotsDlg : DevComponents.DotNetBar.RibbonForm
	{
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null)
				{
					this.c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private void UcoolbuttonPuntiComa28MouseDown(object sender, MouseEventArgs e)
		{
			ccda75512a62bba98c4a816c528060048.DoDragDrop(lettersNames.punticoma, DragDropEffects.Copy | DragDropEffects.Move);
		}

        private void GenericButton2MouseDown(object sender, MouseEventArgs e)
        {
            c9699cd2a0f21982393ab7c7af173c4dc(lettersNames.q);
        }

        private void ButtonJMouseDown(object sender, MouseEventArgs e)
        {
            cc13773ee9147e4dede7ecab65850130a.DoDragDrop(lettersNames.j, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ButtonKMouseDown(object sender, MouseEventArgs e)
        {
            c94bf4a21a818b915b3b4dfaffaceeb95.DoDragDrop(lettersNames.k, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ButtonComaMouseDown(object sender, MouseEventArgs e)
        {
            c3775e2399734b8a0751b3078806015a7.DoDragDrop(lettersNames.coma, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonXc4MouseDown(object sender, MouseEventArgs e)
        {
            c41ba8cd98887f23b51c1e5903250790b.DoDragDrop(lettersNames.tancarcortxet, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonPuntVoladorSimpl5MouseDown(object sender, MouseEventArgs e)
        {
            c2d7f11b71a9329e2ccde0cc7ab372db4.DoDragDrop(lettersNames.guio, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UCoolButtonOpCl3MouseDown(object sender, MouseEventArgs e)
        {
            ce4edc37739b193a56f251eed59ba2c55.DoDragDrop(lettersNames.obrircortxet, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonGrau2MouseDown(object sender, MouseEventArgs e)
        {
            c1d765f6a59f8d3ddb2de95502d59084f.DoDragDrop(lettersNames.grado, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonTresD8MouseDown(object sender, MouseEventArgs e)
        {
            cc0da7b7e704bf2c00b69893e26d388b6.DoDragDrop(lettersNames.l2, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonCors7MouseDown(object sender, MouseEventArgs e)
        {
            c2ec84cd6d54d423aea0d6bfaf4b1ed0d.DoDragDrop(lettersNames.l1, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonQuatreDobls6MouseDown(object sender, MouseEventArgs e)
        {
            cb6d975c3c7b10dd2e23d48a7865dcc9f.DoDragDrop(lettersNames.l3, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonMenysSmple1MouseDown(object sender, MouseEventArgs e)
        {
            c2f328666c7896b8d5cdf6ae0a4a2b5ea.DoDragDrop(lettersNames.blank, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonExclamacio18MouseDown(object sender, MouseEventArgs e)
        {
            this.c7229dea62f14e64a51ca62b9e9283565.DoDragDrop(lettersNames.apostrof, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ButtonXItem1MouseDown(object sender, MouseEventArgs e)
        {
            c6f855b60115192f7c9828a54f401dd0d.DoDragDrop(lettersNames.l0, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void BicePiramideUcoolbuttonItemMouseDown(object sender, MouseEventArgs e)
        {
            c297b365405baf9e5fc6b4f2053c75a22.DoDragDrop(lettersNames.l9, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ButtonXItem2MouseDown(object sender, MouseEventArgs e)
        {
            ca52f715b3a8f73e1dabd5e2b412516f1.DoDragDrop(lettersNames.m, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void Ucoolbutton1Asc7MouseDown(object sender, MouseEventArgs e)
        {
            cd76770ee64292b5210576d57afe041fe.DoDragDrop(lettersNames.i, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonPunxa25MouseDown(object sender, MouseEventArgs e)
        {
            ce7e6e42c31d2e6688745a7f58aec2ff0.DoDragDrop(lettersNames.p, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonClaudator24MouseDown(object sender, MouseEventArgs e)
        {
            c357a4f813e7ac30702a6cffa6ce4eed9.DoDragDrop(lettersNames.l, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ButtonXMouseDown(object sender, MouseEventArgs e)
        {
            ca33cf4c3b319efb783f807e8a36fcd0b.DoDragDrop(lettersNames.punt, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonAsterisc30MouseDown(object sender, MouseEventArgs e)
        {
            c7ad06f490d7c70f2530b26337abc3416.DoDragDrop(lettersNames.slash, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void SmooButton1MouseDown(object sender, MouseEventArgs e)
        {
            c7f733fe90b8d32d0d6babaa03718f7a1.DoDragDrop(lettersNames.r, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonDinou29MouseDown(object sender, MouseEventArgs e)
        {
            c4530f95148df88a4f50c26bc695b93a8.DoDragDrop(lettersNames.f, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonQuatre37MouseDown(object sender, MouseEventArgs e)
        {
            c276e3460a76945be15a5a4adc81242b7.DoDragDrop(lettersNames.v, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonComa34MouseDown(object sender, MouseEventArgs e)
        {
            c5507f6ba9d5d6700c858bfcc29afecf4.DoDragDrop(lettersNames.l4, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonSemicor35MouseDown(object sender, MouseEventArgs e)
        {
            c193eb0cd2bb597355e2070f6dc0311a0.DoDragDrop(lettersNames.l5, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonButlleta31MouseDown(object sender, MouseEventArgs e)
        {
            c5b22ba53e02390119b57a0a50f8d1703.DoDragDrop(lettersNames.g, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonEspera32MouseDown(object sender, MouseEventArgs e)
        {
            c80cf5b82c4e800e35dbcd0bb7b019dca.DoDragDrop(lettersNames.t, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonInvocacio33MouseDown(object sender, MouseEventArgs e)
        {
            this.cd02888f476b9d18593588f26f412f220.DoDragDrop(lettersNames.h, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonTdbleSh7MouseDown(object sender, MouseEventArgs e)
        {
            c703f731f7c88b05274872f8cab42ad4b.DoDragDrop(lettersNames.l6, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonPunt3MouseDown(object sender, MouseEventArgs e)
        {
            c2c203dfa3bf345a9fc2267993c1b5876.DoDragDrop(lettersNames.b, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonBlanc3MouseDown(object sender, MouseEventArgs e)
        {
            c271b141b042f4909dc1ee2446fe31970.DoDragDrop(lettersNames.y, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonJaqueta16MouseDown(object sender, MouseEventArgs e)
        {
            this.cda0db51079021194b0c88825aeeeb1fc.DoDragDrop(lettersNames.n, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonCometa17MouseDown(object sender, MouseEventArgs e)
        {
            this.c51b519aca0c2ea68ee33ea20c64fef9e.DoDragDrop(lettersNames.igual, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void UcoolbuttonJiboia19MouseDown(object sender, MouseEventArgs e)
        {
            c49c96f03d019148af14654513ef86a6b.DoDragDrop(lettersNames.o, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ucoolbutton2Item1_Click(object sender, System.EventArgs e)
        {
            ucoolbuttonUncheckAll();
            c25011f4e51348c8e272f8ca6c6ff5561.Checked = true;

            this.cd483e0c039891a8a84098e77f3549a0a = ca6b9e412bbb920ae88bbebd0f2499ff8[0];
        }

        private void ucoolbuttonUncheckAll()
        {
            c25011f4e51348c8e272f8ca6c6ff5561.Checked = false;
            c323b22806023850d1cec3fe987d96fb9.Checked = false;
            c98fcbb25ea94ddc40f5b161f2c7ff4e2.Checked = false;
            c96285793f71a035387343dd81f4183f6.Checked = false;
            cd8b2e1c370049e9d38b11c663e3efb8e.Checked = false;
        }


        private void ucoolbutton2Item2_Click(object sender, EventArgs e)
        {
            ucoolbuttonUncheckAll();
            c323b22806023850d1cec3fe987d96fb9.Checked = true;

			this.cd483e0c039891a8a84098e77f3549a0a = ca6b9e412bbb920ae88bbebd0f2499ff8[1];

		}
        

        private void ucoolbutton2Item3_Click(object sender, EventArgs e)
        {
			ucoolbuttonUncheckAll();
			c98fcbb25ea94ddc40f5b161f2c7ff4e2.Checked = true;

			this.cd483e0c039891a8a84098e77f3549a0a = ca6b9e412bbb920ae88bbebd0f2499ff8[2];
        }

        private void ucoolbutton2Item4_Click(object sender, EventArgs e)
        {
			ucoolbuttonUncheckAll();
			c96285793f71a035387343dd81f4183f6.Checked = true;

			this.cd483e0c039891a8a84098e77f3549a0a = ca6b9e412bbb920ae88bbebd0f2499ff8[3];
		}

        private void ucoolbutton2Item5_Click(object sender, EventArgs e)
        {
			this.ucoolbuttonUncheckAll();
			this.cd8b2e1c370049e9d38b11c663e3efb8e.Checked = true;

			this.cd483e0c039891a8a84098e77f3549a0a = ca6b9e412bbb920ae88bbebd0f2499ff8[4];
		}
    }
}
