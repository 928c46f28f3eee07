/*
 * Maps an icon or command name to a System.Drawing.Bitmap held in IconCodes. GetIcon first removes
 * every occurrence of one string read from StringTable2 from the name. It then compares the result
 * with 267 further StringTable2 strings in a fixed order and returns the bitmap paired with the
 * first one that is equal. When nothing matches, it returns ICO_F6_BLANK. The class keeps no
 * state, and each comparison fetches its key with a fresh ReadString call, so the cost of a lookup
 * depends on how far down the chain its match sits. Several keys share one bitmap.
 */
using System;
namespace Icons
{
    /// <summary>
    /// The class is static and has no fields, so nothing is prepared or cached between calls. Two
    /// calls with the same name run through the same comparisons and stop at the same branch, as
    /// long as StringTable2 hands back the same strings each time.
    /// </summary>
    internal static class IconLookup
    {
        /// <summary>
        /// Returns the IconCodes bitmap paired with the first key that equals the stripped name.
        /// There is no try or catch here, so an exception thrown by StringTable2.ReadString or by
        /// reading an IconCodes member leaves the method without a result and reaches the caller
        /// unchanged.
        /// </summary>
        internal static System.Drawing.Bitmap
        GetIcon(string
        iconName)
        {
            // Replace removes every occurrence of the string read here, wherever it appears in
            // iconName, not only a leading or trailing one. It matches ordinally, by exact
            // characters and case. A null iconName throws NullReferenceException on this line,
            // before any key is read. Because stripping runs before any comparison, a branch key
            // that itself contained the stripped text could never equal the result.
            string @string = iconName.Replace(StringTable2.ReadString(260445), "");
            // All comparisons below read text, which is not changed again, so every key is tested
            // against the same stripped value.
            string text = @string;
            // From here the name is tested against one key per branch, from top to bottom, and the
            // first equal key decides the bitmap. String == is ordinal and case-sensitive, so a
            // name that differs from a key only in letter case, or in a culture-equivalent
            // spelling, matches nothing here and can end at ICO_F6_BLANK.
            if (text == StringTable2.ReadString(260452))
            {
                // A match returns at once. No later comparison runs and no later ReadString call
                // is made, so the cost of a call is the ReadString used for stripping plus one
                // call per test up to and including the matching one.
                return IconCodes.ICO_F6_ANALYSE_ANGLE;
            }
            if (text == StringTable2.ReadString(260465))
            {
                return IconCodes.ICO_F6_ANALYSE_AREA;
            }
            if (text == StringTable2.ReadString(260474))
            {
                return IconCodes.ICO_F6_ANALYSE_BOUNCE;
            }
            if (text == StringTable2.ReadString(260487))
            {
                return IconCodes.ICO_F6_ANALYSE_CENTROID;
            }
            if (text == StringTable2.ReadString(260516))
            {
                return IconCodes.ICO_F6_ANALYSE_CONTINUITY;
            }
            if (text == StringTable2.ReadString(260525))
            {
                return IconCodes.ICO_F6_ANALYSE_CURVATURE;
            }
            if (text == StringTable2.ReadString(260560))
            {
                return IconCodes.ICO_F6_ANALYSE_CURVE_DEVIATION;
            }
            if (text == StringTable2.ReadString(260585))
            {
                return IconCodes.ICO_F6_ANALYSE_DIRECTION;
            }
            // The numbers passed to ReadString do not rise steadily from branch to branch, and
            // they do not drive the order. Only the string each call returns is compared, and only
            // the position of a branch in the chain sets its precedence.
            if (text == StringTable2.ReadString(123529))
            {
                return IconCodes.ICO_F6_ANALYSE_DISTANCE;
            }
            if (text == StringTable2.ReadString(260592))
            {
                return IconCodes.ICO_F6_ANALYSE_DRAFT_ANGLE;
            }
            if (text == StringTable2.ReadString(250278))
            {
                return IconCodes.ICO_F6_ANALYSE_LENGHT;
            }
            if (text == StringTable2.ReadString(260629))
            {
                return IconCodes.ICO_F6_ANALYSE_METALS;
            }
            if (text == StringTable2.ReadString(260654))
            {
                return IconCodes.ICO_F6_ANALYSE_POINT_SET_DEVIATION;
            }
            if (text == StringTable2.ReadString(130797))
            {
                return IconCodes.ICO_F6_ANALYSE_RADIUS;
            }
            if (text == StringTable2.ReadString(260683))
            {
                return IconCodes.ICO_F6_ANALYSE_SELECT_BAD_OBJECTS;
            }
            if (text == StringTable2.ReadString(113604))
            {
                return IconCodes.ICO_F6_ANALYSE_SELECT_DYNAMIC_THICKNESS;
            }
            if (text == StringTable2.ReadString(260710))
            {
                return IconCodes.ICO_F6_ANALYSE_THICKNESS_ANALYSIS;
            }
            if (text == StringTable2.ReadString(260745))
            {
                return IconCodes.ICO_F6_ANALYSE_VOLUME;
            }
            if (text == StringTable2.ReadString(113698))
            {
                return IconCodes.ICO_F6_ANALYSE_WEIGHT_BY_AREA;
            }
            // ICO_F6_ANALYSE_ZEBRA closes the first run of twenty branches. A name that matches it
            // has caused twenty key reads after the stripping read, because each earlier test
            // fetched its own key and failed.
            if (text == StringTable2.ReadString(260758))
            {
                return IconCodes.ICO_F6_ANALYSE_ZEBRA;
            }
            // Branches are laid out in runs whose bitmaps share a name prefix, but no code depends
            // on that grouping. A branch added anywhere behaves the same way; its place only
            // changes how many reads come before it and whether an earlier equal key would win
            // instead.
            if (text == StringTable2.ReadString(260769))
            {
                return IconCodes.ICO_F6_ARTISTICS_CELTIC_KNOTS;
            }
            if (text == StringTable2.ReadString(260804))
            {
                return IconCodes.ICO_F6_ARTISTICS_COLOR_BY_BITMAP;
            }
            if (text == StringTable2.ReadString(260831))
            {
                return IconCodes.ICO_F6_ARTISTICS_HEIGHTFIELD;
            }
            if (text == StringTable2.ReadString(260854))
            {
                return IconCodes.ICO_F6_ARTISTICS_PLACE_IMAGE_1_1;
            }
            if (text == StringTable2.ReadString(260879))
            {
                return IconCodes.ICO_F6_ARTISTICS_RASTER_TO_VECTOR;
            }
            if (text == StringTable2.ReadString(260906))
            {
                return IconCodes.ICO_F6_ARTISTICS_TEXTURE_3D;
            }
            if (text == StringTable2.ReadString(260925))
            {
                return IconCodes.ICO_F6_ARTISTICS_TEXTURE_CREATOR;
            }
            // The sixteen ICO_F6_DIMENSION branches start here. They are reached only by names
            // that failed every earlier key, so each of them costs at least twenty-eight key
            // reads.
            if (text == StringTable2.ReadString(260954))
            {
                return IconCodes.ICO_F6_DIMENSION_ALIGNED;
            }
            if (text == StringTable2.ReadString(260975))
            {
                return IconCodes.ICO_F6_DIMENSION_ANGLE;
            }
            if (text == StringTable2.ReadString(260992))
            {
                return IconCodes.ICO_F6_DIMENSION_CURVE_LENGHT;
            }
            if (text == StringTable2.ReadString(261021))
            {
                return IconCodes.ICO_F6_DIMENSION_DIAMETER;
            }
            if (text == StringTable2.ReadString(261044))
            {
                return IconCodes.ICO_F6_DIMENSION_EDIT;
            }
            if (text == StringTable2.ReadString(261073))
            {
                return IconCodes.ICO_F6_DIMENSION_FIND;
            }
            if (text == StringTable2.ReadString(261090))
            {
                return IconCodes.ICO_F6_DIMENSION_HATCH;
            }
            if (text == StringTable2.ReadString(5619))
            {
                return IconCodes.ICO_F6_DIMENSION_INSERT;
            }
            if (text == StringTable2.ReadString(261101))
            {
                return IconCodes.ICO_F6_DIMENSION_LEADER;
            }
            if (text == StringTable2.ReadString(261114))
            {
                return IconCodes.ICO_F6_DIMENSION_MAKE_2D;
            }
            if (text == StringTable2.ReadString(261127))
            {
                return IconCodes.ICO_F6_DIMENSION_ORDINATE;
            }
            if (text == StringTable2.ReadString(261150))
            {
                return IconCodes.ICO_F6_DIMENSION_RADIAL;
            }
            if (text == StringTable2.ReadString(261169))
            {
                return IconCodes.ICO_F6_DIMENSION_RECENTER;
            }
            if (text == StringTable2.ReadString(261200))
            {
                return IconCodes.ICO_F6_DIMENSION_ROTATED;
            }
            if (text == StringTable2.ReadString(261221))
            {
                return IconCodes.ICO_F6_DIMENSION_SET_LYNE_TYPE;
            }
            if (text == StringTable2.ReadString(261244))
            {
                return IconCodes.ICO_F6_DIMENSION_VERTICAL;
            }
            // The drawing run has thirty-three branches. Each IconCodes member is read only inside
            // its own branch, after its key matched, so a name that matches earlier never touches
            // any bitmap member further down.
            if (text == StringTable2.ReadString(261251))
            {
                return IconCodes.ICO_F6_DRAWING_2_CURVES;
            }
            if (text == StringTable2.ReadString(117147))
            {
                return IconCodes.ICO_F6_DRAWING_ADVANCED_RING_CURVE;
            }
            if (text == StringTable2.ReadString(261268))
            {
                return IconCodes.ICO_F6_DRAWING_ARC;
            }
            if (text == StringTable2.ReadString(261275))
            {
                return IconCodes.ICO_F6_DRAWING_AUTO_CONNECT;
            }
            if (text == StringTable2.ReadString(261298))
            {
                return IconCodes.ICO_F6_DRAWING_BLEND_ADJUSTABLE;
            }
            if (text == StringTable2.ReadString(261315))
            {
                return IconCodes.ICO_F6_DRAWING_BLEND_BY_SEGMENTS;
            }
            if (text == StringTable2.ReadString(261352))
            {
                return IconCodes.ICO_F6_DRAWING_BOOLEAN;
            }
            if (text == StringTable2.ReadString(8693))
            {
                return IconCodes.ICO_F6_DRAWING_CIRCLE;
            }
            if (text == StringTable2.ReadString(261377))
            {
                return IconCodes.ICO_F6_DRAWING_CLOSE_CURVE_TANGENTIALLY;
            }
            if (text == StringTable2.ReadString(261408))
            {
                return IconCodes.ICO_F6_DRAWING_CONNECT;
            }
            if (text == StringTable2.ReadString(261423))
            {
                return IconCodes.ICO_F6_DRAWING_EDIT_POINT;
            }
            if (text == StringTable2.ReadString(261440))
            {
                return IconCodes.ICO_F6_DRAWING_ELLIPSE;
            }
            if (text == StringTable2.ReadString(35537))
            {
                return IconCodes.ICO_F6_DRAWING_EXPLODE;
            }
            if (text == StringTable2.ReadString(261455))
            {
                return IconCodes.ICO_F6_DRAWING_EXTEND;
            }
            if (text == StringTable2.ReadString(261468))
            {
                return IconCodes.ICO_F6_DRAWING_FAIR;
            }
            if (text == StringTable2.ReadString(261477))
            {
                return IconCodes.ICO_F6_DRAWING_FILLET;
            }
            if (text == StringTable2.ReadString(261490))
            {
                return IconCodes.ICO_F6_DRAWING_GROUPING;
            }
            if (text == StringTable2.ReadString(261501))
            {
                return IconCodes.ICO_F6_DRAWING_JOIN;
            }
            if (text == StringTable2.ReadString(261510))
            {
                return IconCodes.ICO_F6_DRAWING_LINE;
            }
            if (text == StringTable2.ReadString(261519))
            {
                return IconCodes.ICO_F6_DRAWING_MATCH;
            }
            if (text == StringTable2.ReadString(261530))
            {
                return IconCodes.ICO_F6_DRAWING_OFFSET;
            }
            // Equality compares whole strings. A name that only begins with the key paired with
            // ICO_F6_DRAWING_OFFSET does not match it, and can still reach this separate
            // ICO_F6_DRAWING_OFFSET_IN_OUT branch. Apart from the stripping step, the chain never
            // matches on a prefix or a substring.
            if (text == StringTable2.ReadString(116512))
            {
                return IconCodes.ICO_F6_DRAWING_OFFSET_IN_OUT;
            }
            if (text == StringTable2.ReadString(117874))
            {
                return IconCodes.ICO_F6_DRAWING_PATTERN_STUDIO;
            }
            if (text == StringTable2.ReadString(261543))
            {
                return IconCodes.ICO_F6_DRAWING_POINT;
            }
            if (text == StringTable2.ReadString(261554))
            {
                return IconCodes.ICO_F6_DRAWING_RECTANGLE;
            }
            if (text == StringTable2.ReadString(261573))
            {
                return IconCodes.ICO_F6_DRAWING_SEAM;
            }
            if (text == StringTable2.ReadString(261588))
            {
                return IconCodes.ICO_F6_DRAWING_SET;
            }
            if (text == StringTable2.ReadString(116491))
            {
                return IconCodes.ICO_F6_DRAWING_SMART_CURVE;
            }
            if (text == StringTable2.ReadString(261601))
            {
                return IconCodes.ICO_F6_DRAWING_SPLIT;
            }
            if (text == StringTable2.ReadString(261612))
            {
                return IconCodes.ICO_F6_DRAWING_TEXT_ON_CURVE;
            }
            if (text == StringTable2.ReadString(261635))
            {
                return IconCodes.ICO_F6_DRAWING_TRIM;
            }
            if (text == StringTable2.ReadString(261644))
            {
                return IconCodes.ICO_F6_DRAWING_UNIFORM;
            }
            // ICO_F6_DRAWING_VIEW is the seventy-sixth test. A name that matches it costs
            // seventy-six key reads plus the stripping read.
            if (text == StringTable2.ReadString(185545))
            {
                return IconCodes.ICO_F6_DRAWING_VIEW;
            }
            if (text == StringTable2.ReadString(19965))
            {
                return IconCodes.ICO_F6_EDIT;
            }
            // The two engraving branches, together with the single ICO_F6_EDIT branch before them,
            // sit between the drawing and file runs. Like every branch, they pair exactly one key
            // with one bitmap.
            if (text == StringTable2.ReadString(150401))
            {
                return IconCodes.ICO_F6_ENGRAVING_EXPORT_HPGL;
            }
            if (text == StringTable2.ReadString(150022))
            {
                return IconCodes.ICO_F6_ENGRAVING_NESTING;
            }
            // The file run has ten branches but returns only eight distinct bitmaps, because
            // ICO_F6_FILE_NEW and ICO_F6_FILE_SAVE are each returned for two different keys.
            if (text == StringTable2.ReadString(261667))
            {
                return IconCodes.ICO_F6_FILE_EXPORT;
            }
            if (text == StringTable2.ReadString(261680))
            {
                return IconCodes.ICO_F6_FILE_IMPORT;
            }
            // This branch and the next both return ICO_F6_FILE_NEW, so either name gets the same
            // bitmap. Removing one of the two branches sends only that key's name to ICO_F6_BLANK;
            // the other name keeps working.
            if (text == StringTable2.ReadString(3757))
            {
                return IconCodes.ICO_F6_FILE_NEW;
            }
            // This test runs only when the previous key failed. If both ReadString calls returned
            // equal strings, this branch could never be the one that decides, although the bitmap
            // would be the same either way.
            if (text == StringTable2.ReadString(261693))
            {
                return IconCodes.ICO_F6_FILE_NEW;
            }
            if (text == StringTable2.ReadString(52930))
            {
                return IconCodes.ICO_F6_FILE_OPEN;
            }
            if (text == StringTable2.ReadString(261726))
            {
                return IconCodes.ICO_F6_FILE_PRINT;
            }
            // This branch and the next both return ICO_F6_FILE_SAVE. A name that matches either
            // gets identical output, so the returned bitmap does not show which of the two names
            // was passed.
            if (text == StringTable2.ReadString(41075))
            {
                return IconCodes.ICO_F6_FILE_SAVE;
            }
            if (text == StringTable2.ReadString(261737))
            {
                return IconCodes.ICO_F6_FILE_SAVE;
            }
            if (text == StringTable2.ReadString(261750))
            {
                return IconCodes.ICO_F6_FILE_SAVE_AS_TEMPLATE;
            }
            if (text == StringTable2.ReadString(261779))
            {
                return IconCodes.ICO_F6_FILE_SAVE_INCRMENTAL;
            }
            // The gem run of twenty-two branches starts here. ICO_F6_GEMS_MOVE_DOWN and
            // ICO_F6_GEMS_MOVE_UP, and likewise the two rotate bitmaps, are separate members
            // reached by separate keys.
            if (text == StringTable2.ReadString(261810))
            {
                return IconCodes.ICO_F6_GEMS_ALIGN_TO_OBJECTS;
            }
            if (text == StringTable2.ReadString(247310))
            {
                return IconCodes.ICO_F6_GEMS_BY_2CURVES;
            }
            if (text == StringTable2.ReadString(53459))
            {
                return IconCodes.ICO_F6_GEMS_BY_CURVE;
            }
            if (text == StringTable2.ReadString(53154))
            {
                return IconCodes.ICO_F6_GEMS_CABOCHON_STUDIO;
            }
            if (text == StringTable2.ReadString(245194))
            {
                return IconCodes.ICO_F6_GEMS_EXTRACT_GEM_CURVE;
            }
            if (text == StringTable2.ReadString(245163))
            {
                return IconCodes.ICO_F6_GEMS_EXTRACT_GEM_POINT;
            }
            if (text == StringTable2.ReadString(261827))
            {
                return IconCodes.ICO_F6_GEMS_FLIP;
            }
            if (text == StringTable2.ReadString(254600))
            {
                return IconCodes.ICO_F6_GEMS_GEMS_MAP;
            }
            if (text == StringTable2.ReadString(255154))
            {
                return IconCodes.ICO_F6_GEMS_GEM_CREATOR;
            }
            if (text == StringTable2.ReadString(242540))
            {
                return IconCodes.ICO_F6_GEMS_GEM_CREATOR_EDITOR;
            }
            if (text == StringTable2.ReadString(245148))
            {
                return IconCodes.ICO_F6_GEMS_GEM_INFO;
            }
            if (text == StringTable2.ReadString(258058))
            {
                return IconCodes.ICO_F6_GEMS_GEM_STUDIO;
            }
            if (text == StringTable2.ReadString(261842))
            {
                return IconCodes.ICO_F6_GEMS_MOVE_DOWN;
            }
            if (text == StringTable2.ReadString(261865))
            {
                return IconCodes.ICO_F6_GEMS_MOVE_UP;
            }
            if (text == StringTable2.ReadString(251747))
            {
                return IconCodes.ICO_F6_GEMS_PAVE_AUTO;
            }
            if (text == StringTable2.ReadString(261884))
            {
                return IconCodes.ICO_F6_GEMS_PAVE_INFO;
            }
            if (text == StringTable2.ReadString(261901))
            {
                return IconCodes.ICO_F6_GEMS_PAVE_UV;
            }
            if (text == StringTable2.ReadString(250160))
            {
                return IconCodes.ICO_F6_GEMS_PEARLS;
            }
            if (text == StringTable2.ReadString(261914))
            {
                return IconCodes.ICO_F6_GEMS_RANDOM_ROTATION;
            }
            if (text == StringTable2.ReadString(261951))
            {
                return IconCodes.ICO_F6_GEMS_ROTATE_LEFT;
            }
            if (text == StringTable2.ReadString(261978))
            {
                return IconCodes.ICO_F6_GEMS_ROTATE_RIGHT;
            }
            // ICO_F6_GEMS_IXDARO is the 111th test, so a name that matches it costs 111 key reads
            // plus the stripping read.
            if (text == StringTable2.ReadString(262007))
            {
                return IconCodes.ICO_F6_GEMS_IXDARO;
            }
            // The jewellery run starts here and runs to ICO_F6_JEWELLERY_WIZARD. It also contains
            // the ICO_F6_EXIT branch, which does not share the run's prefix.
            if (text == StringTable2.ReadString(175383))
            {
                return IconCodes.ICO_F6_JEWELLERY_AZURE;
            }
            if (text == StringTable2.ReadString(262050))
            {
                return IconCodes.ICO_F6_JEWELLERY_BEZEL;
            }
            if (text == StringTable2.ReadString(154586))
            {
                return IconCodes.ICO_F6_JEWELLERY_CHAIN;
            }
            if (text == StringTable2.ReadString(171717))
            {
                return IconCodes.ICO_F6_JEWELLERY_CHANNEL;
            }
            if (text == StringTable2.ReadString(53520))
            {
                return IconCodes.ICO_F6_JEWELLERY_CLUSTER;
            }
            if (text == StringTable2.ReadString(262073))
            {
                return IconCodes.ICO_F6_JEWELLERY_CUSTOM_REGION;
            }
            if (text == StringTable2.ReadString(262100))
            {
                return IconCodes.ICO_F6_JEWELLERY_CUTTERS_IN_LINE;
            }
            if (text == StringTable2.ReadString(262127))
            {
                return IconCodes.ICO_F6_JEWELLERY_CUTTER_STUDIO;
            }
            if (text == StringTable2.ReadString(53229))
            {
                return IconCodes.ICO_F6_JEWELLERY_DYNAMIC_PROFILE;
            }
            if (text == StringTable2.ReadString(170320))
            {
                return IconCodes.ICO_F6_JEWELLERY_DYNAMIC_PRONG;
            }
            if (text == StringTable2.ReadString(205284))
            {
                return IconCodes.ICO_F6_JEWELLERY_ETERNITY_RING;
            }
            // ICO_F6_EXIT sits inside the jewellery run. Its place affects only how many reads
            // come before it and its precedence over equal keys, not which bitmap its own key
            // returns.
            if (text == StringTable2.ReadString(1781))
            {
                return IconCodes.ICO_F6_EXIT;
            }
            if (text == StringTable2.ReadString(262152))
            {
                return IconCodes.ICO_F6_JEWELLERY_FINDINGS;
            }
            if (text == StringTable2.ReadString(262169))
            {
                return IconCodes.ICO_F6_JEWELLERY_GAUGE;
            }
            if (text == StringTable2.ReadString(262200))
            {
                return IconCodes.ICO_F6_JEWELLERY_HEAD;
            }
            if (text == StringTable2.ReadString(171180))
            {
                return IconCodes.ICO_F6_JEWELLERY_HOLLOW_RING;
            }
            if (text == StringTable2.ReadString(262221))
            {
                return IconCodes.ICO_F6_JEWELLERY_METAL_PRICES;
            }
            if (text == StringTable2.ReadString(262242))
            {
                return IconCodes.ICO_F6_JEWELLERY_MILLGRAIN;
            }
            if (text == StringTable2.ReadString(262261))
            {
                return IconCodes.ICO_F6_JEWELLERY_PLANES_AND_CUBES;
            }
            if (text == StringTable2.ReadString(262290))
            {
                return IconCodes.ICO_F6_JEWELLERY_PRONGS_IN_LINE;
            }
            if (text == StringTable2.ReadString(161015))
            {
                return IconCodes.ICO_F6_JEWELLERY_PRONG_STUDIO;
            }
            if (text == StringTable2.ReadString(262315))
            {
                return IconCodes.ICO_F6_JEWELLERY_RING_BY_OBJECTS;
            }
            if (text == StringTable2.ReadString(53372))
            {
                return IconCodes.ICO_F6_JEWELLERY_RING_CURVE;
            }
            if (text == StringTable2.ReadString(53220))
            {
                return IconCodes.ICO_F6_JEWELLERY_ROPE;
            }
            if (text == StringTable2.ReadString(262342))
            {
                return IconCodes.ICO_F6_JEWELLERY_SCALE_RING;
            }
            if (text == StringTable2.ReadString(53310))
            {
                return IconCodes.ICO_F6_JEWELLERY_SIGNET_RING;
            }
            // ICO_F6_JEWELLERY_WIZARD is the 138th test, which is where the jewellery run ends.
            // Every name from here on has already failed 138 comparisons.
            if (text == StringTable2.ReadString(53289))
            {
                return IconCodes.ICO_F6_JEWELLERY_WIZARD;
            }
            // The manufacturing run of thirty-three branches starts here. It includes the two
            // mirror branches, which do not share its prefix.
            if (text == StringTable2.ReadString(262361))
            {
                return IconCodes.ICO_F6_MANUFACTURING_3D_PRINTERS;
            }
            if (text == StringTable2.ReadString(262376))
            {
                return IconCodes.ICO_F6_MANUFACTURING_ADD_TRIANGLE;
            }
            if (text == StringTable2.ReadString(262407))
            {
                return IconCodes.ICO_F6_MANUFACTURING_ALIGN_VERTICES;
            }
            if (text == StringTable2.ReadString(262442))
            {
                return IconCodes.ICO_F6_MANUFACTURING_BOOLEAN_UNION;
            }
            if (text == StringTable2.ReadString(262475))
            {
                return IconCodes.ICO_F6_MANUFACTURING_COLLAPSE_MESH;
            }
            if (text == StringTable2.ReadString(262512))
            {
                return IconCodes.ICO_F6_MANUFACTURING_DELETE_FACE;
            }
            if (text == StringTable2.ReadString(262543))
            {
                return IconCodes.ICO_F6_MANUFACTURING_EXTRACT_BOUNDARY;
            }
            if (text == StringTable2.ReadString(262582))
            {
                return IconCodes.ICO_F6_MANUFACTURING_EXTRACT_MESH;
            }
            if (text == StringTable2.ReadString(262615))
            {
                return IconCodes.ICO_F6_MANUFACTURING_FILL_HOLE;
            }
            if (text == StringTable2.ReadString(262640))
            {
                return IconCodes.ICO_F6_MANUFACTURING_FROM_OBJECT;
            }
            if (text == StringTable2.ReadString(262649))
            {
                return IconCodes.ICO_F6_MANUFACTURING_INTERSECTION;
            }
            if (text == StringTable2.ReadString(262676))
            {
                return IconCodes.ICO_F6_MANUFACTURING_JOIN_2_NAKED_EDGES;
            }
            if (text == StringTable2.ReadString(262693))
            {
                return IconCodes.ICO_F6_MANUFACTURING_MERGE_EDGE;
            }
            if (text == StringTable2.ReadString(262712))
            {
                return IconCodes.ICO_F6_MANUFACTURING_MESH_REPAIR;
            }
            // ICO_F6_MIRROR_X and ICO_F6_MIRROR_Y sit in this run without its prefix. As with
            // ICO_F6_EXIT, only their position in the chain matters, and each costs the reads of
            // every branch before it.
            if (text == StringTable2.ReadString(262733))
            {
                return IconCodes.ICO_F6_MIRROR_X;
            }
            if (text == StringTable2.ReadString(262752))
            {
                return IconCodes.ICO_F6_MIRROR_Y;
            }
            if (text == StringTable2.ReadString(262771))
            {
                return IconCodes.ICO_F6_MANUFACTURING_NAKED_EDGES;
            }
            if (text == StringTable2.ReadString(262790))
            {
                return IconCodes.ICO_F6_MANUFACTURING_OFFSET;
            }
            if (text == StringTable2.ReadString(262811))
            {
                return IconCodes.ICO_F6_MANUFACTURING_ORGANIZE;
            }
            if (text == StringTable2.ReadString(262846))
            {
                return IconCodes.ICO_F6_MANUFACTURING_PATCH;
            }
            if (text == StringTable2.ReadString(262865))
            {
                return IconCodes.ICO_F6_MANUFACTURING_REBUILD;
            }
            if (text == StringTable2.ReadString(262888))
            {
                return IconCodes.ICO_F6_MANUFACTURING_REBUILD_EDGES;
            }
            if (text == StringTable2.ReadString(262913))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SELECT_OPEN_POLYSURFACES;
            }
            if (text == StringTable2.ReadString(148411))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SLC_WIZARD;
            }
            if (text == StringTable2.ReadString(262942))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SPLIT_DISJOINT;
            }
            if (text == StringTable2.ReadString(262977))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SPLIT_EDGE;
            }
            if (text == StringTable2.ReadString(262996))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SPLIT_MESH;
            }
            if (text == StringTable2.ReadString(263015))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SPLIT_MESH_EDGE;
            }
            if (text == StringTable2.ReadString(263042))
            {
                return IconCodes.ICO_F6_MANUFACTURING_STL_WIZARD;
            }
            if (text == StringTable2.ReadString(263061))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SUPPORT;
            }
            if (text == StringTable2.ReadString(263096))
            {
                return IconCodes.ICO_F6_MANUFACTURING_SWAP_MESH;
            }
            if (text == StringTable2.ReadString(263121))
            {
                return IconCodes.ICO_F6_MANUFACTURING_TRIM_MESH;
            }
            // ICO_F6_MANUFACTURING_WELD is the 171st test and closes the manufacturing run.
            if (text == StringTable2.ReadString(263138))
            {
                return IconCodes.ICO_F6_MANUFACTURING_WELD;
            }
            // ICO_F6_MERGE_ALL_COPLANAR_FACES stands alone between the manufacturing and modelling
            // runs. It is reached only after 171 failed comparisons.
            if (text == StringTable2.ReadString(263147))
            {
                return IconCodes.ICO_F6_MERGE_ALL_COPLANAR_FACES;
            }
            // The modelling run has thirty-three branches but returns thirty-two distinct bitmaps,
            // because ICO_F6_MODELLING_EXTRUDE is returned for two keys.
            if (text == StringTable2.ReadString(263174))
            {
                return IconCodes.ICO_F6_MODELLING_AUTO_CUT;
            }
            if (text == StringTable2.ReadString(263189))
            {
                return IconCodes.ICO_F6_MODELLING_BOOLEAN;
            }
            if (text == StringTable2.ReadString(263218))
            {
                return IconCodes.ICO_F6_MODELLING_BOX;
            }
            if (text == StringTable2.ReadString(263225))
            {
                return IconCodes.ICO_F6_MODELLING_CAP;
            }
            if (text == StringTable2.ReadString(263232))
            {
                return IconCodes.ICO_F6_MODELLING_CONE;
            }
            if (text == StringTable2.ReadString(263241))
            {
                return IconCodes.ICO_F6_MODELLING_CORNERS;
            }
            if (text == StringTable2.ReadString(140829))
            {
                return IconCodes.ICO_F6_MODELLING_CURVE_SHELL;
            }
            if (text == StringTable2.ReadString(263252))
            {
                return IconCodes.ICO_F6_MODELLING_CYLINDER;
            }
            if (text == StringTable2.ReadString(263269))
            {
                return IconCodes.ICO_F6_MODELLING_DUP_EDGE;
            }
            if (text == StringTable2.ReadString(263284))
            {
                return IconCodes.ICO_F6_MODELLING_EDGES;
            }
            if (text == StringTable2.ReadString(263299))
            {
                return IconCodes.ICO_F6_MODELLING_ELLIPSOID;
            }
            if (text == StringTable2.ReadString(263318))
            {
                return IconCodes.ICO_F6_MODELLING_EXTEND;
            }
            if (text == StringTable2.ReadString(263337))
            {
                return IconCodes.ICO_F6_MODELLING_EXTRACT_ISOCURVE;
            }
            if (text == StringTable2.ReadString(263368))
            {
                return IconCodes.ICO_F6_MODELLING_EXTRACT_SURFACE;
            }
            // This branch and the next both return ICO_F6_MODELLING_EXTRUDE, while
            // ICO_F6_MODELLING_EXTRUDE_SURFACE, two tests later, is a separate bitmap. A name
            // equal to either of the first two keys gets the plain extrude bitmap.
            if (text == StringTable2.ReadString(263389))
            {
                return IconCodes.ICO_F6_MODELLING_EXTRUDE;
            }
            if (text == StringTable2.ReadString(263410))
            {
                return IconCodes.ICO_F6_MODELLING_EXTRUDE;
            }
            if (text == StringTable2.ReadString(263425))
            {
                return IconCodes.ICO_F6_MODELLING_EXTRUDE_SURFACE;
            }
            if (text == StringTable2.ReadString(263446))
            {
                return IconCodes.ICO_F6_MODELLING_FILLET;
            }
            if (text == StringTable2.ReadString(263465))
            {
                return IconCodes.ICO_F6_MODELLING_INTERSEC;
            }
            if (text == StringTable2.ReadString(263484))
            {
                return IconCodes.ICO_F6_MODELLING_LOFT;
            }
            if (text == StringTable2.ReadString(263493))
            {
                return IconCodes.ICO_F6_MODELLING_NETWORK_SURFACE;
            }
            if (text == StringTable2.ReadString(263514))
            {
                return IconCodes.ICO_F6_MODELLING_OFFSET;
            }
            if (text == StringTable2.ReadString(263533))
            {
                return IconCodes.ICO_F6_MODELLING_PROJECT;
            }
            if (text == StringTable2.ReadString(142124))
            {
                return IconCodes.ICO_F6_MODELLING_PULL_PUSH;
            }
            if (text == StringTable2.ReadString(263548))
            {
                return IconCodes.ICO_F6_MODELLING_REBUILD;
            }
            if (text == StringTable2.ReadString(263563))
            {
                return IconCodes.ICO_F6_MODELLING_REVOLVE;
            }
            if (text == StringTable2.ReadString(263578))
            {
                return IconCodes.ICO_F6_MODELLING_SHELL;
            }
            if (text == StringTable2.ReadString(263589))
            {
                return IconCodes.ICO_F6_MODELLING_SPHERE;
            }
            if (text == StringTable2.ReadString(263602))
            {
                return IconCodes.ICO_F6_MODELLING_SWEEP1_RAIL;
            }
            if (text == StringTable2.ReadString(263615))
            {
                return IconCodes.ICO_F6_MODELLING_SWEEP2_RAIL;
            }
            if (text == StringTable2.ReadString(263628))
            {
                return IconCodes.ICO_F6_MODELLING_UNJOIN_EDGE;
            }
            if (text == StringTable2.ReadString(263649))
            {
                return IconCodes.ICO_F6_MODELLING_UNTRIM;
            }
            // ICO_F6_MODELLING_VARIABLE_FILLET is the 205th test and closes the modelling run.
            if (text == StringTable2.ReadString(263662))
            {
                return IconCodes.ICO_F6_MODELLING_VARIABLE_FILLET;
            }
            // The render run starts here. It includes ICO_F6_REPORT, which does not share the
            // run's prefix but behaves like any other branch.
            if (text == StringTable2.ReadString(263683))
            {
                return IconCodes.ICO_F6_RENDER_ANIMATION_STUDIO;
            }
            if (text == StringTable2.ReadString(263714))
            {
                return IconCodes.ICO_F6_RENDER_EDGE_SOFTENING;
            }
            if (text == StringTable2.ReadString(263751))
            {
                return IconCodes.ICO_F6_RENDER_ENVIRONMENT_EDITOR;
            }
            if (text == StringTable2.ReadString(263786))
            {
                return IconCodes.ICO_F6_RENDER_KEYFRAME_ANIMATION;
            }
            if (text == StringTable2.ReadString(263821))
            {
                return IconCodes.ICO_F6_RENDER_MATERIAL_EDITOR;
            }
            if (text == StringTable2.ReadString(3744))
            {
                return IconCodes.ICO_F6_RENDER_RENDER;
            }
            if (text == StringTable2.ReadString(104179))
            {
                return IconCodes.ICO_F6_RENDER_RENDER_STUDIO;
            }
            if (text == StringTable2.ReadString(263850))
            {
                return IconCodes.ICO_F6_RENDER_SCENARIOS;
            }
            if (text == StringTable2.ReadString(263885))
            {
                return IconCodes.ICO_F6_RENDER_SET_CURRENT_RENDER;
            }
            if (text == StringTable2.ReadString(263930))
            {
                return IconCodes.ICO_F6_RENDER_STUDIO_PRESETS;
            }
            // ICO_F6_REPORT sits among the render branches. A name that matches it gets only this
            // bitmap; neighbouring render keys are not consulted.
            if (text == StringTable2.ReadString(184761))
            {
                return IconCodes.ICO_F6_REPORT;
            }
            if (text == StringTable2.ReadString(263987))
            {
                return IconCodes.ICO_F6_RENDER_TO_CLIPBOARD;
            }
            if (text == StringTable2.ReadString(264036))
            {
                return IconCodes.ICO_F6_RENDER_TO_FILE;
            }
            if (text == StringTable2.ReadString(264075))
            {
                return IconCodes.ICO_F6_RENDER_TURN_TABLE;
            }
            // ICO_F6_REVERT stands alone between the render and SEL runs.
            if (text == StringTable2.ReadString(264094))
            {
                return IconCodes.ICO_F6_REVERT;
            }
            // The SEL-prefixed bitmaps are separate members from the similarly named ones earlier,
            // for example ICO_F6_SEL_BEZEL here and ICO_F6_JEWELLERY_BEZEL in the jewellery run.
            // Each name gets whichever member its own key is paired with.
            if (text == StringTable2.ReadString(264107))
            {
                return IconCodes.ICO_F6_SEL_BEVEL;
            }
            if (text == StringTable2.ReadString(264126))
            {
                return IconCodes.ICO_F6_SEL_BEZEL;
            }
            if (text == StringTable2.ReadString(264145))
            {
                return IconCodes.ICO_F6_SEL_CABOCHON;
            }
            if (text == StringTable2.ReadString(264170))
            {
                return IconCodes.ICO_F6_SEL_CHANNEL;
            }
            if (text == StringTable2.ReadString(264193))
            {
                return IconCodes.ICO_F6_SEL_CUTTER;
            }
            if (text == StringTable2.ReadString(264214))
            {
                return IconCodes.ICO_F6_SEL_DYNAMIC_PROFILE;
            }
            if (text == StringTable2.ReadString(264251))
            {
                return IconCodes.ICO_F6_SEL_GAUGE;
            }
            if (text == StringTable2.ReadString(264270))
            {
                return IconCodes.ICO_F6_SEL_GEMS;
            }
            if (text == StringTable2.ReadString(264285))
            {
                return IconCodes.ICO_F6_SEL_HEAD;
            }
            if (text == StringTable2.ReadString(264302))
            {
                return IconCodes.ICO_F6_SEL_MILLGRAIN;
            }
            if (text == StringTable2.ReadString(264329))
            {
                return IconCodes.ICO_F6_SEL_PAVE;
            }
            if (text == StringTable2.ReadString(264346))
            {
                return IconCodes.ICO_F6_SEL_PEARL;
            }
            if (text == StringTable2.ReadString(264365))
            {
                return IconCodes.ICO_F6_SEL_PRONG;
            }
            if (text == StringTable2.ReadString(264384))
            {
                return IconCodes.ICO_F6_SEL_RING;
            }
            if (text == StringTable2.ReadString(264401))
            {
                return IconCodes.ICO_F6_SEL_ROPE;
            }
            if (text == StringTable2.ReadString(264418))
            {
                return IconCodes.ICO_F6_SEL_SHELL_CURVES;
            }
            if (text == StringTable2.ReadString(264447))
            {
                return IconCodes.ICO_F6_SEL_SUPPORTS;
            }
            // The transform run of thirty branches closes the chain. Its names are the most
            // expensive to resolve, since each has failed at least 237 comparisons first.
            if (text == StringTable2.ReadString(264470))
            {
                return IconCodes.ICO_F6_TRANSFORM_ALIGN;
            }
            if (text == StringTable2.ReadString(264481))
            {
                return IconCodes.ICO_F6_TRANSFORM_BEND;
            }
            if (text == StringTable2.ReadString(264490))
            {
                return IconCodes.ICO_F6_TRANSFORM_COPY;
            }
            if (text == StringTable2.ReadString(125220))
            {
                return IconCodes.ICO_F6_TRANSFORM_DYNAMIC_ARRAY;
            }
            if (text == StringTable2.ReadString(130912))
            {
                return IconCodes.ICO_F6_TRANSFORM_DYNAMIC_BEND;
            }
            if (text == StringTable2.ReadString(264499))
            {
                return IconCodes.ICO_F6_TRANSFORM_DYNAMIC_FLOW_SRF;
            }
            if (text == StringTable2.ReadString(124022))
            {
                return IconCodes.ICO_F6_TRANSFORM_DYNAMIC_POLAR_ARRAY;
            }
            if (text == StringTable2.ReadString(130586))
            {
                return IconCodes.ICO_F6_TRANSFORM_DYNAMIC_TAPER;
            }
            if (text == StringTable2.ReadString(129657))
            {
                return IconCodes.ICO_F6_TRANSFORM_DYNAMIC_TWIST;
            }
            if (text == StringTable2.ReadString(264528))
            {
                return IconCodes.ICO_F6_TRANSFORM_EDIT;
            }
            if (text == StringTable2.ReadString(264545))
            {
                return IconCodes.ICO_F6_TRANSFORM_FLOW_CURVE;
            }
            if (text == StringTable2.ReadString(264554))
            {
                return IconCodes.ICO_F6_TRANSFORM_FLOW_SURFACE;
            }
            if (text == StringTable2.ReadString(264579))
            {
                return IconCodes.ICO_F6_TRANSFORM_GO_TO_CENTER;
            }
            if (text == StringTable2.ReadString(264600))
            {
                return IconCodes.ICO_F6_TRANSFORM_MAELSTROM;
            }
            if (text == StringTable2.ReadString(264619))
            {
                return IconCodes.ICO_F6_TRANSFORM_MIRROR;
            }
            if (text == StringTable2.ReadString(125662))
            {
                return IconCodes.ICO_F6_TRANSFORM_MOVE;
            }
            if (text == StringTable2.ReadString(264632))
            {
                return IconCodes.ICO_F6_TRANSFORM_ORIENT;
            }
            if (text == StringTable2.ReadString(264645))
            {
                return IconCodes.ICO_F6_TRANSFORM_PROJECT_TO_CPLANE;
            }
            if (text == StringTable2.ReadString(264676))
            {
                return IconCodes.ICO_F6_TRANSFORM_RECTANGULAR;
            }
            if (text == StringTable2.ReadString(264687))
            {
                return IconCodes.ICO_F6_TRANSFORM_RELEASE;
            }
            if (text == StringTable2.ReadString(264718))
            {
                return IconCodes.ICO_F6_TRANSFORM_REMAP_TO_CPLANE;
            }
            if (text == StringTable2.ReadString(264741))
            {
                return IconCodes.ICO_F6_TRANSFORM_ROTATE;
            }
            if (text == StringTable2.ReadString(127225))
            {
                return IconCodes.ICO_F6_TRANSFORM_SCALE_3D;
            }
            if (text == StringTable2.ReadString(264754))
            {
                return IconCodes.ICO_F6_TRANSFORM_SET_XYZ;
            }
            if (text == StringTable2.ReadString(264765))
            {
                return IconCodes.ICO_F6_TRANSFORM_SHEAR;
            }
            if (text == StringTable2.ReadString(116720))
            {
                return IconCodes.ICO_F6_TRANSFORM_SMOOTH;
            }
            if (text == StringTable2.ReadString(264776))
            {
                return IconCodes.ICO_F6_TRANSFORM_SPLOP;
            }
            if (text == StringTable2.ReadString(264787))
            {
                return IconCodes.ICO_F6_TRANSFORM_STRETCH;
            }
            if (text == StringTable2.ReadString(264802))
            {
                return IconCodes.ICO_F6_TRANSFORM_TAPER;
            }
            // This is the last test. A name that matches ICO_F6_TRANSFORM_TWIST costs 267 key
            // reads, exactly as many as a name that matches nothing, because both pass through
            // every earlier test.
            if (text == StringTable2.ReadString(264813))
            {
                return IconCodes.ICO_F6_TRANSFORM_TWIST;
            }
            // Reached by any stripped name that equals none of the 267 keys, including a name that
            // differs from a key only in case. No branch above returns ICO_F6_BLANK, so this line
            // is the only way the method yields it.
            return IconCodes.ICO_F6_BLANK;
        }
    }
}
