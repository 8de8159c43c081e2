using System.Runtime.Serialization;

// WsFNCollectionの要素の型（データコントラクト。メンバーはどこからも読まれない）
namespace JALNOLIO.DataObject.UserDataType.FN.Revision2_0_1
{
    [DataContract]
    public class UdtAutoBui
    {
    }

    [DataContract]
    public class UdtAutoEnzan
    {
    }

    [DataContract]
    public class UdtBashoNm
    {
    }

    [DataContract]
    public class UdtBuiShiryoComInf
    {
    }

    [DataContract]
    public class UdtBuiShiryoSuryoInf
    {
    }

    [DataContract]
    public class UdtBuiShukeiTateInf
    {
    }

    [DataContract]
    public class UdtBuiShukeiYokoInf
    {
    }

    [DataContract]
    public class UdtCalcOption
    {
    }

    [DataContract]
    public class UdtCmpstxtOption
    {
    }

    [DataContract]
    public class UdtComOption
    {
    }

    [DataContract]
    public class UdtDaishoBui
    {
    }

    [DataContract]
    public class UdtGaiyo1Inf
    {
    }

    [DataContract]
    public class UdtGaiyo3KamokuInf
    {
    }

    [DataContract]
    public class UdtGaiyo3TypeInf
    {
    }

    [DataContract]
    public class UdtHashiraGataInf
    {
    }

    [DataContract]
    public class UdtHeyaKeijoInf
    {
    }

    [DataContract]
    public class UdtHeyaNm
    {
    }

    [DataContract]
    public class UdtHeyaTypeNm
    {
    }

    [DataContract]
    public class UdtInsatsuInf
    {
    }

    [DataContract]
    public class UdtInsatsuJun
    {
    }

    [DataContract]
    public class UdtKaiKoseiInf
    {
    }

    [DataContract]
    public class UdtKamokuKagamiInf
    {
    }

    [DataContract]
    public class UdtKamokuKaiKagamiInf
    {
    }

    [DataContract]
    public class UdtKamokuKaiShukeiBeshi
    {
    }

    [DataContract]
    public class UdtKamokuKaiShukeiInf
    {
    }

    [DataContract]
    public class UdtKamokuNm
    {
    }

    [DataContract]
    public class UdtKamokuShukeiBeshi
    {
    }

    [DataContract]
    public class UdtKamokuShukeiInf
    {
    }

    [DataContract]
    public class UdtKikakuNm
    {
    }

    [DataContract]
    public class UdtMainusBui
    {
    }

    [DataContract]
    public class UdtMemoryBukenInf
    {
    }

    [DataContract]
    public class UdtMemoryShiki
    {
    }

    [DataContract]
    public class UdtMokuzaiHeyaInf
    {
    }

    [DataContract]
    public class UdtMokuzaiHontaiInf
    {
    }

    [DataContract]
    public class UdtMokuzaiHontaiKikakuInf
    {
    }

    [DataContract]
    public class UdtMokuzaiTosoInf
    {
    }

    [DataContract]
    public class UdtMokuzaiTosoKikakuInf
    {
    }

    [DataContract]
    public class UdtNaigaiNm
    {
    }

    [DataContract]
    public class UdtPrintJunSeteiInf
    {
    }

    [DataContract]
    public class UdtProofErrorInf
    {
    }

    [DataContract]
    public class UdtRepCheck
    {
    }

    [DataContract]
    public class UdtSaimokuInf
    {
    }

    [DataContract]
    public class UdtShiageHaitaSeigyo
    {
    }

    [DataContract]
    public class UdtShiageHeyaInf
    {
    }

    [DataContract]
    public class UdtShiageHeyaTeikeiInf
    {
    }

    [DataContract]
    public class UdtShiageHiroiInf
    {
    }

    [DataContract]
    public class UdtShiageKbnNm
    {
    }

    [DataContract]
    public class UdtShiageKbnSeteiInf
    {
    }

    [DataContract]
    public class UdtShiageListB1
    {
    }

    [DataContract]
    public class UdtShiageListB2Kikaku
    {
    }

    [DataContract]
    public class UdtShiageNm
    {
    }

    [DataContract]
    public class UdtShiageTypeLinkInf
    {
    }

    [DataContract]
    public class UdtShotBimInf
    {
    }

    [DataContract]
    public class UdtShotBui
    {
    }

    [DataContract]
    public class UdtShotInf
    {
    }

    [DataContract]
    public class UdtShotKonkyoInf
    {
    }

    [DataContract]
    public class UdtShotZahyoBimInf
    {
    }

    [DataContract]
    public class UdtShotZahyoInf
    {
    }

    [DataContract]
    public class UdtShukeiNm
    {
    }

    [DataContract]
    public class UdtShukeihyo
    {
    }

    [DataContract]
    public class UdtShukeihyoKikaku
    {
    }

    [DataContract]
    public class UdtShumokuNm
    {
    }

    [DataContract]
    public class UdtTateguHontaiInf
    {
    }

    [DataContract]
    public class UdtTateguHontaiKikakuInf
    {
    }

    [DataContract]
    public class UdtTateguKaikoBimInf
    {
    }

    [DataContract]
    public class UdtTateguKanren
    {
    }

    [DataContract]
    public class UdtTateguMawariInf
    {
    }

    [DataContract]
    public class UdtTateguMawariKikakuInf
    {
    }

    [DataContract]
    public class UdtVersionInf
    {
    }
}
