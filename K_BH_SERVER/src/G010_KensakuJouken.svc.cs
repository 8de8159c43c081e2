/*
 * Reads and saves rows of the search-condition master through four web operations: a read and a
 * save in the standard form, and a read and a save in the _Brinetro form, which uses the _DALRIVO
 * row type. Each operation maps the caller's SYSTEM_KBN text to an integer code and opens a
 * DataBaseAccess named after a ProcedureConstant nested type. It then sets SYSTEM_KBN and LOGIN_ID
 * (saves also send a one-row structured table) and executes. The procedure's return value, or any
 * exception, decides whether setStatus records OK or NG before returnResponse builds the reply.
 */
using SYMETEC_SERVER_LIB.DataBase;
using SYMETEC_SERVER_LIB.Constant;
using SYMETEC_COMMON_LIB.Utility;
using K_BH_SERVER_LIB.Constant;
using K_BH_SERVER.Base;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using K_BH_COMMON_LIB.Constant;
using System;
using System.Linq;

namespace K_BH_SERVER
{
  /// <summary>
  /// Each method relies on getDataBaseAccess, setStatus and returnResponse from KServiceBase.
  /// </summary>
  public class G010_KensakuJouken : KServiceBase, IG010_KensakuJouken
  {
    /// <summary>
    /// エラーシステム審査条件ﾏｽﾀからｴﾗｰとなる情報取得
    /// </summary>
    /// <param name="prm">WsKensakuJoken</param>
    /// <returns>UdtMstKensakuJokenInf</returns>
    public UdtMstKensakuJokenInf GetKensakuJokenMstData(WsKensakuJoken prm)
    {
      // Every branch of the mapping below assigns this, so it is definitely assigned before
      // SetParam uses it.
      int SYSTEM_KBN;
      // Only MstKensakuJokenInf is returned later, and it stays null unless the read succeeds.
      WsKensakuJoken retObj = new WsKensakuJoken()
      {
        SYSTEM_KBN = prm.SYSTEM_KBN,
        LOGIN_ID = prm.LOGIN_ID,
        MstKensakuJokenInf = null
      };


      //システム区分を判定
      if (prm.SYSTEM_KBN == "COMPASS")
      {
        SYSTEM_KBN = 1;
      }
      else if (prm.SYSTEM_KBN == "FN")
      {
        SYSTEM_KBN = 2;
      }
      else if (prm.SYSTEM_KBN == "RC")
      {
        SYSTEM_KBN = 3;
      }
      else
      {
        // Any other text, including null or a different case such as "compass", falls through to
        // 4, since == compares strings exactly.
        SYSTEM_KBN = 4;
      }

      try
      {
        // typeof(...).Name yields the plain text "ReadKensakuJoken", so renaming that nested type
        // changes the value passed here.
        using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadKensakuJoken).Name, "GetKensakuJokenMstData"))
        {
          //ストアドプロシージャに値を設定
          dba.SetParam("SYSTEM_KBN", System.Data.SqlDbType.Int, SYSTEM_KBN);
          dba.SetParam("LOGIN_ID", System.Data.SqlDbType.VarChar, prm.LOGIN_ID);


          //ストアド実行
          var resultList = dba.ExecProcedure<UdtMstKensakuJokenInf>();

          // ReturnValue is checked only after ExecProcedure, and only the ERROR value counts as
          // failure; every other return value is treated as success.
          if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.ERROR)
          {
            setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
          }
          else
          {
            // Only the first row is kept. An empty result makes First throw
            // InvalidOperationException, which the catch turns into NG with a null result.
            retObj.MstKensakuJokenInf = resultList.First();
            setStatus(ServiceStatusConstant.STATUS_OK_NG._OK);
          }
        }
      }
      catch (Exception)
      {
        //エラーが発生した場合、ステータス更新
        setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
      }
      // Null is returned both on ERROR and after an exception, so only the status tells a failure
      // apart from a successful read.
      return returnResponse(retObj.MstKensakuJokenInf);
    }

    /// <summary>
    /// 審査条件ﾏｽﾀを保存する
    /// </summary>
    /// <param name="KensakuJoken">WsKensakuJoken</param>
    /// <returns>WsKensakuJoken</returns>
    public WsKensakuJoken WriteKensakuJokenMstData(WsKensakuJoken KensakuJoken)
    {
      WsKensakuJoken retObj = new WsKensakuJoken();
      // The 0 is never sent, because each branch below overwrites it with 1 to 4.
      int? SYSTEM_KBN = 0;

      //システム区分を判定
      if (KensakuJoken.SYSTEM_KBN == "COMPASS")
      {
        SYSTEM_KBN = 1;
      }
      else if (KensakuJoken.SYSTEM_KBN == "FN")
      {
        SYSTEM_KBN = 2;
      }
      else if (KensakuJoken.SYSTEM_KBN == "RC")
      {
        SYSTEM_KBN = 3;
      }
      else
      {
        SYSTEM_KBN = 4;
      }

      try
      {
        using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteKensakuJoken).Name, "WriteKensakuJokenMstData"))
        {
          //ストアドプロシージャに値を設定
          dba.SetParam("SYSTEM_KBN", System.Data.SqlDbType.Int, SYSTEM_KBN);
          dba.SetParam("LOGIN_ID", System.Data.SqlDbType.VarChar, KensakuJoken.LOGIN_ID);
          // The single record is wrapped in a one-element array, so List2DataTable builds a
          // table-valued parameter holding exactly one row.
          dba.SetParam("UdtMstKensakuJokenInf", System.Data.SqlDbType.Structured,
            DataObjectUtility.List2DataTable(new UdtMstKensakuJokenInf[] { KensakuJoken.MstKensakuJokenInf }));

          //ストアド実行
          dba.ExecProcedure<UdtMstKensakuJokenInf>();
          // The rows ExecProcedure returns are discarded; only ReturnValue decides the status.
          if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.ERROR)
          {
            setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
          }
          else
          {
            setStatus(ServiceStatusConstant.STATUS_OK_NG._OK);
          }
        }
      }
      catch (Exception)
      {
        //エラーが発生した場合、ステータス更新
        setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
      }
      // retObj is a new WsKensakuJoken with nothing from the input copied in, so the outcome
      // reaches the caller only through the status.
      return returnResponse(retObj);
    }

    /// <summary>
    /// エラーシステム審査条件ﾏｽﾀからｴﾗｰとなる情報取得
    /// </summary>
    /// <param name="prm">WsKensakuJoken</param>
    /// <returns>UdtMstKensakuJokenInf_DALRIVO</returns>
    public UdtMstKensakuJokenInf_DALRIVO GetKensakuJokenMstData_Brinetro(WsKensakuJoken prm)
    {
      int SYSTEM_KBN;
      // Only MstKensakuJokenInf_DALRIVO is returned later.
      WsKensakuJoken retObj = new WsKensakuJoken()
      {
        SYSTEM_KBN = prm.SYSTEM_KBN,
        LOGIN_ID = prm.LOGIN_ID,
        MstKensakuJokenInf_DALRIVO = null
      };
      
      //システム区分を判定
      if (prm.SYSTEM_KBN == "COMPASS")
      {
        SYSTEM_KBN = 1;
      }
      else if (prm.SYSTEM_KBN == "FN")
      {
        SYSTEM_KBN = 2;
      }
      else if (prm.SYSTEM_KBN == "RC")
      {
        SYSTEM_KBN = 3;
      }
      else
      {
        SYSTEM_KBN = 4;
      }

      try
      {
        // The flow is the same as GetKensakuJokenMstData, but with the ReadKensakuJoken_Brinetro
        // name and the UdtMstKensakuJokenInf_DALRIVO row type.
        using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.ReadKensakuJoken_Brinetro).Name, "GetKensakuJokenMstData_Brinetro"))
        {
          //ストアドプロシージャに値を設定
          dba.SetParam("SYSTEM_KBN", System.Data.SqlDbType.Int, SYSTEM_KBN);
          dba.SetParam("LOGIN_ID", System.Data.SqlDbType.VarChar, prm.LOGIN_ID);


          //ストアド実行
          var resultList = dba.ExecProcedure<UdtMstKensakuJokenInf_DALRIVO>();

          if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.ERROR)
          {
            setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
          }
          else
          {
            // An empty result makes First throw, which gives an NG status and a null return.
            retObj.MstKensakuJokenInf_DALRIVO = resultList.First();
            setStatus(ServiceStatusConstant.STATUS_OK_NG._OK);
          }
        }
      }
      catch (Exception)
      {
        //エラーが発生した場合、ステータス更新
        setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
      }
      // The value is null on both failure paths.
      return returnResponse(retObj.MstKensakuJokenInf_DALRIVO);
    }

    /// <summary>
    /// 審査条件ﾏｽﾀを保存する
    /// </summary>
    /// <param name="KensakuJoken">WsKensakuJoken</param>
    /// <returns>WsKensakuJoken</returns>
    public WsKensakuJoken WriteKensakuJokenMstData_Brinetro(WsKensakuJoken KensakuJoken)
    {
      WsKensakuJoken retObj = new WsKensakuJoken();
      // As in the standard save, each branch replaces the initial 0.
      int? SYSTEM_KBN = 0;

      //システム区分を判定
      if (KensakuJoken.SYSTEM_KBN == "COMPASS")
      {
        SYSTEM_KBN = 1;
      }
      else if (KensakuJoken.SYSTEM_KBN == "FN")
      {
        SYSTEM_KBN = 2;
      }
      else if (KensakuJoken.SYSTEM_KBN == "RC")
      {
        SYSTEM_KBN = 3;
      }
      else
      {
        SYSTEM_KBN = 4;
      }

      try
      {
        using (DataBaseAccess dba = getDataBaseAccess(typeof(ProcedureConstant.WriteKensakuJoken_Brinetro).Name, "WriteKensakuJokenMstData_Brinetro"))
        {
          //ストアドプロシージャに値を設定
          dba.SetParam("SYSTEM_KBN", System.Data.SqlDbType.Int, SYSTEM_KBN);
          dba.SetParam("LOGIN_ID", System.Data.SqlDbType.VarChar, KensakuJoken.LOGIN_ID);
          // The parameter name and row type differ from the standard save, and the one-element
          // array still yields a one-row table.
          dba.SetParam("UdtMstKensakuJokenInf_DALRIVO", System.Data.SqlDbType.Structured,
            DataObjectUtility.List2DataTable(new UdtMstKensakuJokenInf_DALRIVO[] { KensakuJoken.MstKensakuJokenInf_DALRIVO }));

          //ストアド実行
          dba.ExecProcedure<UdtMstKensakuJokenInf_DALRIVO>();
          // Results are ignored here too, and only ReturnValue sets OK or NG.
          if (dba.ReturnValue == SqlServerConstant.RETURN_VALUE.ERROR)
          {
            setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
          }
          else
          {
            setStatus(ServiceStatusConstant.STATUS_OK_NG._OK);
          }
        }
      }
      catch (Exception)
      {
        //エラーが発生した場合、ステータス更新
        setStatus(ServiceStatusConstant.STATUS_OK_NG._NG);
      }
      // An empty WsKensakuJoken is returned whatever the outcome.
      return returnResponse(retObj);
    }
  }
}
