namespace RhinoGold.Comandos.Jewellery.Channel
{
    using RhinoGold;
    using RhinoGold.IXVANOR.Controls;
    using RhinoGold.IXVANOR.Controls.SelectGeometry;
    using RhinoGold.UI.Controls;
    using System.Windows.Forms;

    public partial class UserControlChannelStudio : MainRhinoGoldUserControl
    {
        private void ProfileSize_ValueChanged(object sender, System.EventArgs e)
        {
            if (c19fe7f701ebba6b6c2ca19a949535bee || c3794609c369bd55eb3f189a1f594e8f1 == null)
                return;
            double a = c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.ca01a1b0e158b57cc5c262701633b40df.c0996d7d24ddab95e98933fd9712ba42f;
            double b = c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.ca01a1b0e158b57cc5c262701633b40df.cd62760d8d74959f7d69c096a8978e395;
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.c30e8ab3ea4c3eb8f087ce7a322b45e99.c0c612f5e04d87a68f5ce501eb07a797f = (double)c06d1f497e6cb110f0bd27a808654ddc2.Value / b;
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.c30e8ab3ea4c3eb8f087ce7a322b45e99.ca91664c49a0af9aac46896e4c0467771 = (double)cc48250574f501656270052120634df03.Value / a;
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.c30e8ab3ea4c3eb8f087ce7a322b45e99.c145d259d872e6e7a14bdd7ab6487baea = (double)cacb44e22186942564f96b751335fc74f.Value / b;
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.c30e8ab3ea4c3eb8f087ce7a322b45e99.c670137bd3b56ac2e467f254f0754dfdc = (double)cfedff63461b5c6f875fb5d7c01f67eb3.Value / b;
            c633fb5bea7682ee561fbceb17f00b4b1(true);
        }

        private void ScaledSize_ValueChanged(object sender, System.EventArgs e)
        {
            if (c19fe7f701ebba6b6c2ca19a949535bee || c3794609c369bd55eb3f189a1f594e8f1 == null)
                return;
            double a = c3794609c369bd55eb3f189a1f594e8f1.cb4632b57f3bf67f9795a5a33c280c958();
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.ca01a1b0e158b57cc5c262701633b40df.c1b691bf3aabe0b4c9a084981c6a468e1 = (double)c758f3f2a1cffa962f9d1a5c6efbd1ff7.Value / a;
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.ca01a1b0e158b57cc5c262701633b40df.c9f21d17c80d955678222182debf52f9e = (double)c58c2829653a9650f68d13aa2f066fd53.Value / a;
            c633fb5bea7682ee561fbceb17f00b4b1(true);
        }

        private void RedrawViews(object sender, System.EventArgs e)
        {
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void ProfileGeometry_Selected(object sender, GeometryArgs e)
        {
            if (c19fe7f701ebba6b6c2ca19a949535bee || c3794609c369bd55eb3f189a1f594e8f1 == null)
                return;
            c3794609c369bd55eb3f189a1f594e8f1.c6e0e9ecda15d4287c19f5c00cededfe6.ca01a1b0e158b57cc5c262701633b40df.c9a7c01d669a01357fce0c0989b624182 = c320228d22e628a30e3900e2dccf42510.ChannelProfile;
            c633fb5bea7682ee561fbceb17f00b4b1(true);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (c4ec4a38c0cb4692a2a2c3bc84fa01b38 != null))
            {
                c4ec4a38c0cb4692a2a2c3bc84fa01b38.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
