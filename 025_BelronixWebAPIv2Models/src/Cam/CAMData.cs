/*
 * Enums that travel over data contract serialization with an empty namespace, so their serialized
 * names carry no XML namespace. Every member has a bare EnumMember, which serializes the member
 * name itself. SpecialFinish and SetTypeOption members also carry metadata attributes that pair
 * each member with a separate string code, and that code can differ from the serialized name.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models.Cam
{
    [DataContract(Namespace = "")]
	public enum StoneType
	{
        [EnumMember] BELRONIX,
        [EnumMember] CUSTOMER,
        [EnumMember] BELRONIXANDCUSTOMER,
        [EnumMember] NONE
	}

    /// <summary>
    /// Unlike StoneType, SettingType has no combined value, so a setting can be marked only
    /// BELRONIX, CUSTOMER or NONE.
    /// </summary>
    [DataContract(Namespace = "")]
	public enum SettingType
	{
        [EnumMember] BELRONIX,
        [EnumMember] CUSTOMER,
        [EnumMember] NONE
	}

    /// <summary>
    /// TrademarkType adds NA beside NONE; they are distinct members that serialize as "NA" and
    /// "NONE".
    /// </summary>
    [DataContract(Namespace = "")]
    public enum TrademarkType
    {
        [EnumMember]
        BELRONIX,
        [EnumMember]
        CUSTOMER,
        [EnumMember]
        BELRONIXANDCUSTOMER,
        [EnumMember]
        NONE,
        [EnumMember]
        NA
    }

    [DataContract(Namespace = "")]
	public enum SpecialFinish
	{
        [SpecialFinishOptionMetaData(Value= "ICE")]
		[EnumMember] ICE,
        [SpecialFinishOptionMetaData(Value = "SATIN")]
		[EnumMember] SATIN,
        /// <summary>
        /// The metadata value keeps an underscore ("BEADBLAST_MATTE") while the member, and so its
        /// serialized name, has none (BEADBLASTMATTE); code that matches on one form will not match
        /// the other.
        /// </summary>
        [SpecialFinishOptionMetaData(Value = "BEADBLAST_MATTE")]
		[EnumMember] BEADBLASTMATTE,
        [SpecialFinishOptionMetaData(Value = "GLASS_BLAST")]
		[EnumMember] GLASSBLAST,
        [SpecialFinishOptionMetaData(Value = "FLORENTINE")]
		[EnumMember] FLORENTINE,
        [SpecialFinishOptionMetaData(Value = "STONE")]
		[EnumMember] STONE,
        [SpecialFinishOptionMetaData(Value = "HAMMER")]
	    [EnumMember] HAMMER
	}

    [DataContract(Namespace = "")]
	public enum SetTypeOption
	{
        /// <summary>
        /// Each SetType code is two characters. For example, Prong carries "PR", while
        /// ProngGreaterThan4MM carries "C4" and not a "PR"-based code, so codes cannot be derived
        /// from member names.
        /// </summary>
        [SetTypeOptionMetaData(SetType = "AG")]
		[EnumMember] AutoGypsy,
        [SetTypeOptionMetaData(SetType = "BC")]
		[EnumMember] Brightcut,
        [SetTypeOptionMetaData(SetType = "BR")]
		[EnumMember] Bar,
        [SetTypeOptionMetaData(SetType = "BZ")]
		[EnumMember] Bezel,
        [SetTypeOptionMetaData(SetType = "C4")]
		[EnumMember] ProngGreaterThan4MM,
        [SetTypeOptionMetaData(SetType = "CC")]
		[EnumMember] ChannelGreaterThan4MM,
        [SetTypeOptionMetaData(SetType = "CH")]
		[EnumMember] Channel,
        [SetTypeOptionMetaData(SetType = "CM")]
		[EnumMember] Cement,
        [SetTypeOptionMetaData(SetType = "DG")]
		[EnumMember] PearlBead,
        [SetTypeOptionMetaData(SetType = "FB")]
		[EnumMember] FauxBrightCut,
        [SetTypeOptionMetaData(SetType = "FP")]
		[EnumMember] FauxPave,
        [SetTypeOptionMetaData(SetType = "FT")]
		[EnumMember] Fishtail,
        [SetTypeOptionMetaData(SetType = "GP")]
		[EnumMember] Gypsy,
        [SetTypeOptionMetaData(SetType = "P1")]
		[EnumMember] PaspaleyDrill,
        [SetTypeOptionMetaData(SetType = "MB")]
		[EnumMember] Mabe,
        [SetTypeOptionMetaData(SetType = "P2")]
		[EnumMember] PaspaleySwap,
        [SetTypeOptionMetaData(SetType = "P3")]
		[EnumMember] PaspaleySlide,
        [SetTypeOptionMetaData(SetType = "PC")]
		[EnumMember] ProngHalfChannel,
        [SetTypeOptionMetaData(SetType = "PR")]
		[EnumMember] Prong,
        [SetTypeOptionMetaData(SetType = "PT")]
		[EnumMember] Pinpoint,
        [SetTypeOptionMetaData(SetType = "PV")]
		[EnumMember] Pave,
        [SetTypeOptionMetaData(SetType = "RC")]
		[EnumMember] RolledRoundChannel,
        [SetTypeOptionMetaData(SetType = "SH")]
		[EnumMember] SharedProng,
        [SetTypeOptionMetaData(SetType = "VP")]
		[EnumMember] VProng,
        /// <summary>
        /// Unknown is an ordinary member with the code "XX" and serializes as "Unknown".
        /// </summary>
        [SetTypeOptionMetaData(SetType = "XX")]
		[EnumMember]
		Unknown
	}
}
