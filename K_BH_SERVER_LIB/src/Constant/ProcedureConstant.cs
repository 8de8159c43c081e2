/*
 * Holds the parameter names and row types that callers use to build arguments for SQL Server
 * procedure calls and to read their results; nothing here runs logic. Each nested static class
 * groups the names for one call. PRM_ strings give a scalar parameter name or a table-type name.
 * TYPE_ fields give the class whose rows fill a table parameter, and OUTPUT_TYPE gives the class
 * describing a result row. Many classes ending in _Brinetro, and SetIkatsuKgF, mirror a base
 * class, and where they differ it is only by DALRIVO names and types. From CommonParam onward the
 * classes hold scalar names only, with no Type fields.
 */
using SYMETEC_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_SERVER_LIB.Constant;
using System;
namespace K_BH_SERVER_LIB.Constant
{
    /// <summary>
    /// Every member is a nested static class, so nothing here needs an instance. The strings are
    /// const, which means callers in other assemblies compile the values in and must be rebuilt
    /// after a change. The Type fields are static readonly because typeof is not a compile-time
    /// constant, so they are read at run time.
    /// </summary>
    public class ProcedureConstant
    {

        /// <summary>
        /// Input rows come from UdtHanyoNamePrm and result rows are described by UdtHanyoNameRet.
        /// </summary>
        public static class ReadHanyoMeishoList
        {
            /// <summary>
            /// Unlike most _TYPE constants in this file, this value, CATEGORY_NO_LIST, is not the
            /// simple name of its row type UdtHanyoNamePrm, so one cannot be derived from the
            /// other.
            /// </summary>
            public const string PRM_CATEGORY_NO_LIST_TYPE = @"CATEGORY_NO_LIST";

            public readonly static Type TYPE_CATEGORY_NO_LIST = typeof(UdtHanyoNamePrm);
            public readonly static Type OUTPUT_TYPE = typeof(UdtHanyoNameRet);

            public static class ReturnValue
            {
                /// <summary>
                /// Aliases the shared success code rather than restating a number, so every
                /// ReturnValue.SUCCESS in this file equals SqlServerConstant.RETURN_VALUE.SUCCESS.
                /// Being const, the value is copied into callers when they compile.
                /// </summary>
                public const int SUCCESS = SqlServerConstant.RETURN_VALUE.SUCCESS;
            }
        }

        /// <summary>
        /// Combines SENTAKU_BUKEN_NO and GAIYO_TORIKOMI_FLG with three tables. Each table name
        /// equals the simple name of its TYPE_ class, which keeps every name and type pair easy to
        /// match.
        /// </summary>
        public static class WriteCpGaiyo
        {
            public const string PRM_SENTAKU_BUKEN_NO_INT = @"SENTAKU_BUKEN_NO";
            public const string PRM_GAIYO_TORIKOMI_FLG_BIT = @"GAIYO_TORIKOMI_FLG";
            /// <summary>
            /// This holds a table-type name even though its constant name, unlike its two siblings
            /// below, has no _TYPE suffix.
            /// </summary>
            public const string PRM_BUKEN_INF_LIST = @"UdtBukenInf";

            public const string PRM_UCHIWAKE_INF_LIST_TYPE = @"UdtUchiwakeInf";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE = @"UdtUchiwakeDetail";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInf);

            public readonly static Type TYPE_UCHIWAKE_INF_LIST = typeof(UdtUchiwakeInf);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST = typeof(UdtUchiwakeDetail);
        }

        /// <summary>
        /// A superset of WriteCpGaiyo. Its first three names and both common detail types match
        /// that class exactly, and it adds the DALRIVO list and the DALRIVO detail table with their
        /// types. Nothing links the two classes, so renaming a shared string in WriteCpGaiyo has to
        /// be repeated here.
        /// </summary>
        public static class WriteCpGaiyo_Brinetro
        {
            public const string PRM_SENTAKU_BUKEN_NO_INT = @"SENTAKU_BUKEN_NO";
            public const string PRM_GAIYO_TORIKOMI_FLG_BIT = @"GAIYO_TORIKOMI_FLG";
            public const string PRM_BUKEN_INF_LIST = @"UdtBukenInf";

            /// <summary>
            /// The value is UdtBukenDALRIVOInf, without the BH ending of its row type, so this name
            /// cannot be built from the type's simple name.
            /// </summary>
            public const string PRM_BUKEN_DALRIVO_INF_LIST = @"UdtBukenDALRIVOInf";
            public const string PRM_UCHIWAKE_INF_LIST_TYPE = @"UdtUchiwakeInf";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE = @"UdtUchiwakeDetail";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE_DALRIVO = @"UdtUchiwakeDetail_DALRIVO";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInf);
            /// <summary>
            /// This is the only place where the DALRIVO building list is tied to
            /// UdtBukenDALRIVOInfBH. WriteBukenDALRIVOInf uses the same type under a different
            /// parameter name.
            /// </summary>
            public readonly static Type TYPE_BUKEN_DALRIVO_INF_LIST = typeof(UdtBukenDALRIVOInfBH);
            public readonly static Type TYPE_UCHIWAKE_INF_LIST = typeof(UdtUchiwakeInf);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST = typeof(UdtUchiwakeDetail);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST_DALRIVO = typeof(UdtUchiwakeDetail_DALRIVO);
        }

        public static class WriteBukenInf
        {
            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
        }

        /// <summary>
        /// Takes the common UdtBukenInf table and the BH table side by side. Here each string
        /// matches its type's simple name exactly, BH included.
        /// </summary>
        public static class WriteBukenDALRIVOInf
        {
            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";
            public const string PRM_BUKEN_INF_BH_TYPE = @"UdtBukenDALRIVOInfBH";

            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
            public readonly static Type TYPE_BUKEN_INF_BH = typeof(UdtBukenDALRIVOInfBH);
        }

        public static class WriteKaiKijunInf
        {
            public const string PRM_KAI_KIJUN_INF_TYPE = @"UdtKaiKijunInf";

            public readonly static Type TYPE_KAI_KIJUN_INF = typeof(UdtKaiKijunInf);
        }

        /// <summary>
        /// Takes a single BUKEN_NO. OUTPUT_TYPE names the class that describes one result row.
        /// </summary>
        public static class ReadUchiwakeInf
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";

            public readonly static Type OUTPUT_TYPE = typeof(UdtUchiwakeInf);
        }

        /// <summary>
        /// Uses the same parameter name as ReadUchiwakeDetail. Only the result row type switches to
        /// the DALRIVO form.
        /// </summary>
        public static class ReadUchiwakeDetail_Brinetro
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";

            public readonly static Type OUTPUT_TYPE = typeof(UdtUchiwakeDetail_DALRIVO);
        }

        public static class ReadUchiwakeDetail
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";

            public readonly static Type OUTPUT_TYPE = typeof(UdtUchiwakeDetail);
        }

        /// <summary>
        /// Declares no parameter names at all, only a result row type.
        /// </summary>
        public static class ReadMstKojiKomoku
        {
            public readonly static Type OUTPUT_TYPE = typeof(UdtMstKojiKomoku);
        }

        public static class WriteMstKojiKomoku
        {
            public const string PRM_MST_KOJI_KOMOKU_LIST_TYPE = @"UdtMstKojiKomoku";

            public readonly static Type TYPE_MST_KOJI_KOMOKU_LIST = typeof(UdtMstKojiKomoku);
        }
        public static class WriteKojiKomoku
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            public const string PRM_KOJI_KOMOKU_LIST_TYPE = @"UdtKojiKomoku";

            public readonly static Type TYPE_KOJI_KOMOKU_LIST = typeof(UdtKojiKomoku);
        }

        /// <summary>
        /// Same shape as WriteKojiKomoku, but both the table-type name and the row type switch to
        /// the DALRIVO forms.
        /// </summary>
        public static class WriteKojiKomoku_Brinetro
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            /// <summary>
            /// The value UdtKojiKomokuDALRIVO has no underscore before DALRIVO. The row type
            /// UdtKojiKomoku_DALRIVO does, and so do other DALRIVO names such as
            /// UdtUchiwakeDetail_DALRIVO, so keep this string as written rather than deriving it
            /// from the type.
            /// </summary>
            public const string PRM_KOJI_KOMOKU_LIST_TYPE = @"UdtKojiKomokuDALRIVO";

            public readonly static Type TYPE_KOJI_KOMOKU_LIST = typeof(UdtKojiKomoku_DALRIVO);
        }

        public static class ReadKojiKomoku
        {
            /// <summary>
            /// This value and its twin in ReadKojiKomoku_Brinetro are the only names in this file
            /// that include a leading @. The other names carry no prefix.
            /// </summary>
            public const string PRM_REQUIRED_AVG = @"@REQUIRED_AVG";
            public const string PRM_BUKEN_INF_LIST = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInf);
            public readonly static Type OUTPUT_TYPE = typeof(UdtKojiKomoku);
        }

        /// <summary>
        /// The input names, including the @ form of REQUIRED_AVG, are identical to ReadKojiKomoku.
        /// Only the output row type changes, to UdtKojiKomoku_DALRIVO.
        /// </summary>
        public static class ReadKojiKomoku_Brinetro
        {
            public const string PRM_REQUIRED_AVG = @"@REQUIRED_AVG";
            public const string PRM_BUKEN_INF_LIST = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInf);
            public readonly static Type OUTPUT_TYPE = typeof(UdtKojiKomoku_DALRIVO);
        }

        public static class SetIkatsuKg
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            /// <summary>
            /// The table name is UdtUchiwakeDetail while TYPE_KOJI_KOMOKU_LIST supplies
            /// UdtKojiKomoku rows. So here, unlike WriteKojiKomoku, the string and the type's
            /// simple name differ, and neither can be changed on the assumption that they match.
            /// </summary>
            public const string PRM_KOJI_KOMOKU_LIST_TYPE = @"UdtUchiwakeDetail";

            public readonly static Type TYPE_KOJI_KOMOKU_LIST = typeof(UdtKojiKomoku);
        }

        /// <summary>
        /// The DALRIVO counterpart of SetIkatsuKg. The same name and type pairing applies, here
        /// between UdtUchiwakeDetail_DALRIVO and UdtKojiKomoku_DALRIVO.
        /// </summary>
        public static class SetIkatsuKgF
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            public const string PRM_KOJI_KOMOKU_LIST_TYPE = @"UdtUchiwakeDetail_DALRIVO";

            public readonly static Type TYPE_KOJI_KOMOKU_LIST = typeof(UdtKojiKomoku_DALRIVO);
        }

        /// <summary>
        /// Carries both the common and the DALRIVO detail tables in one call, with no building
        /// list. Either table may be relevant, depending on which variant is running.
        /// </summary>
        public static class WriteCpRendoKg
        {
            /// <summary>
            /// These scalar and table names are the same strings as in WriteCpGaiyo_Brinetro, so a
            /// rename there has to be mirrored here as well.
            /// </summary>
            public const string PRM_SENTAKU_BUKEN_NO_INT = @"SENTAKU_BUKEN_NO";
            public const string PRM_GAIYO_TORIKOMI_FLG_BIT = @"GAIYO_TORIKOMI_FLG";
            public const string PRM_UCHIWAKE_INF_LIST_TYPE = @"UdtUchiwakeInf";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE = @"UdtUchiwakeDetail";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE_DALRIVO = @"UdtUchiwakeDetail_DALRIVO";

            public readonly static Type TYPE_UCHIWAKE_INF_LIST = typeof(UdtUchiwakeInf);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST = typeof(UdtUchiwakeDetail);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST_DALRIVO = typeof(UdtUchiwakeDetail_DALRIVO);
        }

        /// <summary>
        /// UdtBukenHikakuListPrm is the input table here, in ReadKutaiSuryoHikaku and in
        /// DeleteBukenHikakuList. All three reference the same type and the same name string.
        /// </summary>
        public static class ReadBukenHikakuList_ForExcel
        {
            public const string PRM_BUKEN_HIKAKU_LIST_TYPE = @"UdtBukenHikakuListPrm";

            public readonly static Type TYPE_BUKEN_HIKAKU_LIST_INF = typeof(UdtBukenHikakuListPrm);

            public static class ReturnValue
            {
                public const int SUCCESS = SqlServerConstant.RETURN_VALUE.SUCCESS;
            }
        }


        /// <summary>
        /// WriteShukeiBuiCdMasterList uses the same name and type, and ReadBuiShukeiCdMasterList
        /// returns rows of this type. All three refer to UdtMstBuiShukeiInf.
        /// </summary>
        public static class WriteBuiShukeiMst
        {
            public const string PRM_BUI_SHUKEI_CD_MST_TYPE = @"UdtMstBuiShukeiInf";

            public readonly static Type TYPE_BUI_SHUKEI_CD_MST_INF = typeof(UdtMstBuiShukeiInf);
        }

        /// <summary>
        /// Uses the same two tables as WriteShiageTateguSuryo, which also takes BUKEN_NO.
        /// </summary>
        public static class WriteShiageSuryo
        {
            public const string PRM_SHIAGE_SURYO_TYPE = @"UdtShiageSuryoInf";
            public const string PRM_TATEGU_SURYO_TYPE = @"UdtTateguSuryoInf";

            public readonly static Type TYPE_SHIAGE_SURYO_INF = typeof(UdtShiageSuryoInf);
            public readonly static Type TYPE_TATEGU_SURYO_INF = typeof(UdtTateguSuryoInf);
        }

        /// <summary>
        /// Pairs SYSTEM_KBN and LOGIN_ID with the list. In ReadBukenHikakuList the SYSTEM_KBN
        /// constant carries an _INT suffix instead of _STRING. The suffix exists only in the C#
        /// name, and the string value is SYSTEM_KBN in both.
        /// </summary>
        public static class DeleteBukenHikakuList
        {
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";

            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenHikakuListPrm";

            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenHikakuListPrm);
        }

        /// <summary>
        /// The four ExportBuken classes from here through ExportBuken_TateguSuryo hold identical
        /// members: the UdtBukenInfListPrm list plus a single UdtBukenInf. The four classes after
        /// them keep only the list.
        /// </summary>
        public static class ExportBuken_Buken
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";
            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
        }

        public static class ExportBuken_KaiKijun
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";
            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
        }

        public static class ExportBuken_ShiageSuryo
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";
            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
        }

        public static class ExportBuken_TateguSuryo
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";
            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
        }

        public static class ExportBuken_KaiBuiBetsu
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
        }

        public static class ExportBuken_TekotsuKaiBuiBetsu
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
        }

        public static class ExportBuken_UchiwakeInf
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
        }

        public static class ExportBuken_UchiwakeDetail
        {
            public const string PRM_BUKEN_INF_LIST_TYPE = @"UdtBukenInfListPrm";

            public readonly static Type TYPE_BUKEN_INF_LIST = typeof(UdtBukenInfListPrm);
        }

        /// <summary>
        /// Carries one table per data kind, and CopyData below has exactly the same names and
        /// types. A new kind or a renamed table type has to be added to both. SYS_NAME and USER_ID
        /// are separate names from SYSTEM_KBN and LOGIN_ID.
        /// </summary>
        public static class ImportData
        {
            public const string PRM_SYS_NAME = @"SYS_NAME";
            public const string PRM_USER_ID = @"USER_ID";
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";

            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";
            public const string PRM_KAIKIJUN_INF_TYPE = @"UdtKaiKijunInf";
            public const string PRM_SHIAGE_SURYO_TYPE = @"UdtShiageSuryoInf";
            public const string PRM_TATEGU_SURYO_TYPE = @"UdtTateguSuryoInf";
            public const string PRM_KAI_BUI_BETSU_TYPE = @"UdtKaiBuiBetsuInf";
            public const string PRM_TEKOTSU_KAI_BUI_BETSU_TYPE = @"UdtTekotsuKaiBuiBetsuInf";
            public const string PRM_UCHIWAKE_INF_LIST_TYPE = @"UdtUchiwakeInf";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE = @"UdtUchiwakeDetail";

            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
            public readonly static Type TYPE_KAIKIJUN_INF = typeof(UdtKaiKijunInf);
            public readonly static Type TYPE_SHIAGE_SURYO_INF = typeof(UdtShiageSuryoInf);
            public readonly static Type TYPE_TATEGU_SURYO_INF = typeof(UdtTateguSuryoInf);
            public readonly static Type TYPE_KAI_BUI_BETSU_INF = typeof(UdtKaiBuiBetsuInf);
            public readonly static Type TYPE_TEKOTSU_KAI_BUI_BETSU_INF = typeof(UdtTekotsuKaiBuiBetsuInf);
            public readonly static Type TYPE_UCHIWAKE_INF_LIST = typeof(UdtUchiwakeInf);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST = typeof(UdtUchiwakeDetail);
        }

        public static class CopyData
        {
            public const string PRM_SYS_NAME = @"SYS_NAME";
            public const string PRM_USER_ID = @"USER_ID";
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";

            public const string PRM_BUKEN_INF_TYPE = @"UdtBukenInf";
            public const string PRM_KAIKIJUN_INF_TYPE = @"UdtKaiKijunInf";
            public const string PRM_SHIAGE_SURYO_TYPE = @"UdtShiageSuryoInf";
            public const string PRM_TATEGU_SURYO_TYPE = @"UdtTateguSuryoInf";
            public const string PRM_KAI_BUI_BETSU_TYPE = @"UdtKaiBuiBetsuInf";
            public const string PRM_TEKOTSU_KAI_BUI_BETSU_TYPE = @"UdtTekotsuKaiBuiBetsuInf";
            public const string PRM_UCHIWAKE_INF_LIST_TYPE = @"UdtUchiwakeInf";
            public const string PRM_UCHIWAKE_DETAIL_LIST_TYPE = @"UdtUchiwakeDetail";

            public readonly static Type TYPE_BUKEN_INF = typeof(UdtBukenInf);
            public readonly static Type TYPE_KAIKIJUN_INF = typeof(UdtKaiKijunInf);
            public readonly static Type TYPE_SHIAGE_SURYO_INF = typeof(UdtShiageSuryoInf);
            public readonly static Type TYPE_TATEGU_SURYO_INF = typeof(UdtTateguSuryoInf);
            public readonly static Type TYPE_KAI_BUI_BETSU_INF = typeof(UdtKaiBuiBetsuInf);
            public readonly static Type TYPE_TEKOTSU_KAI_BUI_BETSU_INF = typeof(UdtTekotsuKaiBuiBetsuInf);
            public readonly static Type TYPE_UCHIWAKE_INF_LIST = typeof(UdtUchiwakeInf);
            public readonly static Type TYPE_UCHIWAKE_DETAIL_LIST = typeof(UdtUchiwakeDetail);
        }

        /// <summary>
        /// Its key names have the same values as ReadKensakuJoken. Only this write side declares a
        /// table parameter.
        /// </summary>
        public static class WriteKensakuJoken
        {
            public const string PRM_SYSTEM_KBN_INT = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
            public const string PRM_KENSAKU_JOKEN_MST_TYPE = @"UdtMstKensakuJokenInf";

            public readonly static Type TYPE_KENSAKU_JOKEN_MST_INF = typeof(UdtMstKensakuJokenInf);
        }

        /// <summary>
        /// Only the table-type name and its row type change for the DALRIVO search conditions; the
        /// key parameters stay the same.
        /// </summary>
        public static class WriteKensakuJoken_Brinetro
        {
            public const string PRM_SYSTEM_KBN_INT = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
            public const string PRM_KENSAKU_JOKEN_MST_TYPE = @"UdtMstKensakuJokenInf_DALRIVO";

            public readonly static Type TYPE_KENSAKU_JOKEN_MST_INF = typeof(UdtMstKensakuJokenInf_DALRIVO);
        }

        /// <summary>
        /// Although named as a read, this takes the UdtMstHyojiHenshuInf table as input, with the
        /// same three names as WriteMstHyojiHenshu.
        /// </summary>
        public static class ReadMstHyojiHenshu
        {
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
            public const string PRM_HYOJI_HENSHU_LIST_TYPE = @"UdtMstHyojiHenshuInf";

            public readonly static Type TYPE_HYOJI_HENSHU_LIST = typeof(UdtMstHyojiHenshuInf);
        }

        public static class WriteMstHyojiHenshu
        {
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
            public const string PRM_HYOJI_HENSHU_LIST_TYPE = @"UdtMstHyojiHenshuInf";

            public readonly static Type TYPE_HYOJI_HENSHU_LIST = typeof(UdtMstHyojiHenshuInf);
        }

        public static class WriteShiageTateguSuryo
        {
            /// <summary>
            /// BUKEN_NO is the only name added here compared with WriteShiageSuryo. The two table
            /// names and types are the same.
            /// </summary>
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            public const string PRM_SHIAGE_SURYO_TYPE = @"UdtShiageSuryoInf";
            public const string PRM_TATEGU_SURYO_TYPE = @"UdtTateguSuryoInf";

            public readonly static Type TYPE_SHIAGE_SURYO_INF = typeof(UdtShiageSuryoInf);
            public readonly static Type TYPE_TATEGU_SURYO_INF = typeof(UdtTateguSuryoInf);
        }

        /// <summary>
        /// Identical to ReadTekotsuBuiKaiBetsu_For_RC: two scalar names plus the UdtBukenInfListPrm
        /// list, which is the same list type the ExportBuken classes take.
        /// </summary>
        public static class ReadBuiKaiBetsu_For_RC
        {
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
            public const string PRM_BUKEN_LIST_TYPE = @"UdtBukenInfListPrm";

            public readonly static Type TYPE_BUKEN_LIST = typeof(UdtBukenInfListPrm);
        }

        public static class ReadTekotsuBuiKaiBetsu_For_RC
        {
            public const string PRM_SYSTEM_KBN_STRING = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
            public const string PRM_BUKEN_LIST_TYPE = @"UdtBukenInfListPrm";

            public readonly static Type TYPE_BUKEN_LIST = typeof(UdtBukenInfListPrm);
        }

        /// <summary>
        /// The table name here, and the one in WriteTekotsuKaiBuiBetsu, reappear with the same
        /// strings and types in ImportData and CopyData.
        /// </summary>
        public static class WriteKaiBuiBetsu
        {
            public const string PRM_KAI_BUI_BETSU_TYPE = @"UdtKaiBuiBetsuInf";

            public readonly static Type TYPE_KAI_BUI_BETSU_INF = typeof(UdtKaiBuiBetsuInf);
        }

        public static class WriteTekotsuKaiBuiBetsu
        {
            public const string PRM_TEKOTSU_KAI_BUI_BETSU_TYPE = @"UdtTekotsuKaiBuiBetsuInf";

            public readonly static Type TYPE_TEKOTSU_KAI_BUI_BETSU_INF = typeof(UdtTekotsuKaiBuiBetsuInf);
        }

        public static class ReadKutaiSuryoHikaku
        {
            public const string PRM_BUKEN_HIKAKU_LIST_TYPE = @"UdtBukenHikakuListPrm";

            public readonly static Type TYPE_BUKEN_HIKAKU_LIST_INF = typeof(UdtBukenHikakuListPrm);
        }

        /// <summary>
        /// Uses SYS_NAME and USER_ID, as ImportData does, rather than LOGIN_ID. Its row type is the
        /// one ReadHanyoMasterList returns.
        /// </summary>
        public static class WriteHanyoMeishoMasterList
        {
            public const string PRM_SYS_NAME = @"SYS_NAME";
            public const string PRM_USER_ID = @"USER_ID";
            public const string PRM_HANYO_MASTER_TYPE = @"UdtMstHanyoMeishoInf";

            public readonly static Type TYPE_HANYO_MASTER = typeof(UdtMstHanyoMeishoInf);
        }

        public static class WriteShukeiBuiCdMasterList
        {
            public const string PRM_BUI_SHUKEI_CODE_INF_TYPE = @"UdtMstBuiShukeiInf";

            public readonly static Type TYPE_BUI_SHUKEI_CODE_INF = typeof(UdtMstBuiShukeiInf);
        }

        /// <summary>
        /// Takes no parameters and returns the whole general-name master.
        /// </summary>
        public static class ReadHanyoMasterList
        {
            public readonly static Type OUTPUT_TYPE = typeof(UdtMstHanyoMeishoInf);
        }

        /// <summary>
        /// Takes no parameters and returns the whole aggregation-part code master.
        /// </summary>
        public static class ReadBuiShukeiCdMasterList
        {
            public readonly static Type OUTPUT_TYPE = typeof(UdtMstBuiShukeiInf);

            public static class ReturnValue
            {
                public const int SUCCESS = SqlServerConstant.RETURN_VALUE.SUCCESS;
            }
        }

        /// <summary>
        /// Not tied to one call. Its LOGIN_ID value is the same string as the LOGIN_ID constants in
        /// the per-call classes, which differ only by suffix: _VARCHAR here, _STRING elsewhere.
        /// </summary>
        public static class CommonParam
        {
            public const string PRM_LOGIN_ID_VARCHAR = @"LOGIN_ID";
            public const string PRM_UPDATE_PG_VARCHAR = @"UPDATE_PG";
        }

        /// <summary>
        /// From here to the end, every class holds scalar names only. Each _Brinetro class in this
        /// group has exactly the same names and values as its base class.
        /// </summary>
        public static class ReadBukenHikakuList
        {
            public const string PRM_SYSTEM_KBN_INT = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
        }

        public static class ReadBukenHikakuList_Brinetro
        {
            public const string PRM_SYSTEM_KBN_INT = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
        }

        public static class ReadBukenInf
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadBukenInf_Brinetro
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadKaiBuiBetsu
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadKaiKijunInf
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadKeibetsuSuryo
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadKensakuJoken
        {
            public const string PRM_SYSTEM_KBN_INT = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
        }

        public static class ReadKensakuJoken_Brinetro
        {
            public const string PRM_SYSTEM_KBN_INT = @"SYSTEM_KBN";
            public const string PRM_LOGIN_ID_STRING = @"LOGIN_ID";
        }

        public static class ReadKutaiKaibetsuSuryo
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadShiageSuryoData
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        /// <summary>
        /// Adds NAIGAI_KBN to BUKEN_NO, which ReadShiageSuryoData does not. ReadTateguSuryoDisp and
        /// ReadTateguSuryoData follow the same pattern.
        /// </summary>
        public static class ReadShiageSuryoDisp
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            public const string PRM_NAIGAI_KBN_INT = @"NAIGAI_KBN";
        }

        public static class ReadTateguSuryoData
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }
        public static class ReadTateguSuryoDisp
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
            public const string PRM_NAIGAI_KBN_INT = @"NAIGAI_KBN";
        }

        public static class ReadTekotsuKaiBuiBetsu
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

        public static class ReadTekotsuSuryo
        {
            public const string PRM_BUKEN_NO_INT = @"BUKEN_NO";
        }

    }
}
