namespace Icons
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class ImageResources
    {

        private static global::System.Resources.ResourceManager resourceManager;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ImageResources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceManager == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable2.ReadString(100512), typeof(ImageResources).Assembly);
                    resourceManager = temp;
                }
                return resourceManager;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap Image02011028B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100583), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02011028B1
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100608), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02011028B2
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100635), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02021088B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100662), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02034120B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100687), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02044139B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100712), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02054320B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100737), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02064739B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100762), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02075000B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100787), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02085601B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100812), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02092058B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100837), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02102493B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100862), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02112520B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100887), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02123200B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100912), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02133221B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100937), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image02143265B
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100962), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03011028
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(100987), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03021088
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101010), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03031100
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101033), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03041122
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101056), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03051128
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101079), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03061201
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101102), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03071318
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101125), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03081357
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101148), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image03091480
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101171), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04014120
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101194), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04024127
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101217), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04034128
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101240), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04044137
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101263), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04054139
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101286), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04064161
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101309), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04074196
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101332), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04084200
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101355), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04094224
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101378), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04104227
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101401), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04114228
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101424), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04124320
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101447), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04134327
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101470), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04144328
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101493), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04154335
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101516), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04164370
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101539), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04174428
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101562), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04184437
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101585), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04194439
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101608), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04204447
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101631), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04214461
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101654), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04224470
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101677), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04234500
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101700), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04244501
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101723), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04254502
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101746), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04264524
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101769), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04274527
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101792), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04284547
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101815), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04294565
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101838), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04304600
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101861), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04314610
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101884), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04324627
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101907), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04334675
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101930), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04344717
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101953), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04354719
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101976), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04364722
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(101999), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04374727
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102022), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04384736
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102045), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04394737
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102068), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04404739
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102091), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04414744
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102114), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04424745
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102137), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04434747
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102160), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04444748
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102183), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04454756
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102206), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04464757
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102229), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04474760
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102252), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04484766
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102275), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04494767
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102298), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04504787
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102321), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04514789
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102344), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04524790
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102367), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04534827
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102390), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04544831
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102413), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04554835
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102436), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04564841
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102459), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04574842
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102482), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04584854
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102505), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04594855
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102528), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04604869
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102551), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image04614884
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102574), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06015810
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102597), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06025811
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102620), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06035816
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102643), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06045817
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102666), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06055818
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102689), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06065821
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102712), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06075826
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102735), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06085840
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102758), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image06095890
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102781), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }


        internal static System.Drawing.Bitmap Image08012000
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102804), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }


        internal static System.Drawing.Bitmap Image08022006
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102827), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08032035
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102850), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08042037
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102873), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08052058
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102896), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08062072
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102919), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08072200
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102942), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08082204
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102965), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08092300
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(102988), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08102400
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103011), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08112420
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103034), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08122483
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103057), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08132493
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103080), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08142520
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103103), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08152555
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103126), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08162570
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103149), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08172709
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103172), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08182716
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103195), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08192720
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103218), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08202770
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103241), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08212788
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103264), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08222797
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103287), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08232816
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103310), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08242826
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103333), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image08252854
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103356), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image2797
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103379), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image27971
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103390), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image3254
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103403), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image4470A
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103414), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image4610A
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103427), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image6191
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103440), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image6260
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103451), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image6261
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103462), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image6262
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103473), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SpareImage
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103484), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CloseButton
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(345), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CloseButtonGrey
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(368), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageS3254
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(485), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageS3257
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(496), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageS4787
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(507), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW021028BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103491), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW021088BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103520), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW022038BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103549), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW022058BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103578), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW022493BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103607), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW022520BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103636), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW023200BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103665), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW023221BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103694), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW023265BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103723), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW024120BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103752), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW024139BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103781), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW024320BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW024739BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103839), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW025000BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103868), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW025601BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103897), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW026228BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103926), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW026620BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103955), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW026620SZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(103984), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW026656BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(104009), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ImageSW026680BSZ
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(104038), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BRAVERIO_background
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1134), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BRAVERIO_search
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1175), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }


        internal static System.Drawing.Bitmap braverio_tab_backgroung
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(1208), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] template
        {
            get
            {
                object obj = ResourceManager.GetObject(StringTable2.ReadString(104067), resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
