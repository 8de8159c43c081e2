using System.Runtime.Serialization;

// WsCPCollection（WsFNCollection も使う）の要素の型（データコントラクト。メンバーはどこからも読まれない）
namespace JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1
{
    [DataContract]
    public class UdtBangoType
    {
    }

    [DataContract]
    public class UdtBukenDALRIVOInf
    {
    }

    [DataContract]
    public class UdtBukenInf
    {
    }

    [DataContract]
    public class UdtBukenSetei
    {
    }

    [DataContract]
    public class UdtBukenSeteiDetail
    {
    }

    [DataContract]
    public class UdtBunsekiHikakuhyo
    {
    }

    [DataContract]
    public class UdtBunsekihyo
    {
    }

    [DataContract]
    public class UdtBunsekihyoKaishaInf
    {
    }

    [DataContract]
    public class UdtDatJoken
    {
    }

    [DataContract]
    public class UdtDatJokenDetail
    {
    }

    [DataContract]
    public class UdtGaiyoBunsekiJoho
    {
    }

    [DataContract]
    public class UdtGentaniJoho
    {
    }

    [DataContract]
    public class UdtGroupSimulationPrm
    {
    }

    [DataContract]
    public class UdtHasuKbn
    {
    }

    [DataContract]
    public class UdtHasuKbnDetail
    {
    }

    [DataContract]
    public class UdtIshikiDetail
    {
    }

    [DataContract]
    public class UdtKagami
    {
    }

    [DataContract]
    public class UdtKohiDetail
    {
    }

    [DataContract]
    public class UdtLinkMeisaiDetail
    {
    }

    [DataContract]
    public class UdtLinkMeisaiInf
    {
    }

    [DataContract]
    public class UdtLinkMeisaiTekiyo
    {
    }

    [DataContract]
    public class UdtMeisaiDetail
    {
    }

    [DataContract]
    public class UdtMeisaiFuzokuDetail
    {
    }

    [DataContract]
    public class UdtMeisaiInf
    {
    }

    [DataContract]
    public class UdtMeisaiTekiyo
    {
    }

    [DataContract]
    public class UdtMstUchiwakeKigo
    {
    }

    [DataContract]
    public class UdtPrintBikoSetei
    {
    }

    [DataContract]
    public class UdtPrintIshikiSetei
    {
    }

    [DataContract]
    public class UdtPrintKaisoSetei
    {
    }

    [DataContract]
    public class UdtPrintSetei
    {
    }

    [DataContract]
    public class UdtPrintSeteiDetail
    {
    }

    [DataContract]
    public class UdtSetsubiSimulationInf
    {
    }

    [DataContract]
    public class UdtShitamitsumoriGyoshaInf
    {
    }

    [DataContract]
    public class UdtShokeihiShosai
    {
    }

    [DataContract]
    public class UdtSokatsuHeiUchiKg
    {
    }

    [DataContract]
    public class UdtSokatsuHeiretsu
    {
    }

    [DataContract]
    public class UdtSokatsuTou
    {
    }

    [DataContract]
    public class UdtSokatsuTouUchiKg
    {
    }

    [DataContract]
    public class UdtSokatsuTouUchiwake
    {
    }

    [DataContract]
    public class UdtSokatsuUchiwake
    {
    }

    [DataContract]
    public class UdtTani
    {
    }

    [DataContract]
    public class UdtUchiwakeDetail
    {
    }

    [DataContract]
    public class UdtUchiwakeInf
    {
    }

    [DataContract]
    public class UdtUchiwakeKeihiInf
    {
    }

    [DataContract]
    public class UdtUchiwakeRomuInf
    {
    }

    [DataContract]
    public class UdtUchiwakeTekiyo
    {
    }

    [DataContract]
    public class UdtYokoDetail
    {
    }

    [DataContract]
    public class UdtYokosho
    {
    }
}
