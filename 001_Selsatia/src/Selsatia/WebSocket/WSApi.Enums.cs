/*
 * Defines the JSON message shapes for the WebSocket link. The outgoing Ping and Login wrappers
 * pair an rpc number with a param object that holds the session id. Incoming messages come in two
 * forms: Json* classes that mirror the received JSON and turn themselves back into text through
 * ToString, and Recv* classes that hold the converted data. Each Recv* class has a copy
 * constructor that gives the copy its own arrays.
 */
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.WebSocket
{
    /// <summary>
    /// ping要求パケット
    /// </summary>
    public sealed class JsonSendParamPing
    {
        /// <summary>
        /// Carries the session id as the param body of a ping.
        /// </summary>
        public string session_id;
    }

    /// <summary>
    /// ping要求パケットラップ
    /// </summary>
    public sealed class CJsonSendParamPing
    {
        /// <summary>
        /// The rpc number and session id are taken as given; nothing checks them.
        /// </summary>
        public CJsonSendParamPing( int r , string session_id )
        {
            rpc = r;
            param = new JsonSendParamPing {
                session_id = session_id
            };
        }

        public int rpc;
        public JsonSendParamPing param;
    }


    /// <summary>
    /// Login要求パケット
    ///ドラフト情報をもらうためのセッションID送信用のJsonデータ
    /// </summary>
    public sealed class JsonSendParamLogin
    {
        //セッションIDを入れる
        public string session_id;
    }
    /// <summary>
    /// Login要求パケットラップ
    /// </summary>
    public sealed class CJsonSendParamLogin
    {
        //ドラフトサーバに送るRPCコマンドを入れる
        public CJsonSendParamLogin( int r , string session_id )
        {
            // Same layout as the ping wrapper, but with the login param type.
            rpc = r;
            param = new JsonSendParamLogin { 
                session_id = session_id
            };
        }

        //ドラフトサーバに送るRPCコマンドを入れる
        public int rpc;

        //上のクラスをぶち込む
        public JsonSendParamLogin param;
    }





    /// <summary>
    /// Json用のPing応答クラス
    /// </summary>
    public sealed class JsonRecvParamPingR
    {
        public override string ToString()
        {
            // Serializes this object with CJSONDataManager.ToJson, then passes the text through
            // Unescape and ToShiftJis.
            return CJSONDataManager.ToJson( this , 4 ).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// PingR応答パケット
    /// </summary>
    public sealed class RecvPingR
    {
        public RecvPingR()
        {
        }

        /// <summary>
        /// This copy constructor has nothing to copy, since the class has no fields.
        /// </summary>
        public RecvPingR( RecvPingR n )
        {
        }
    }


    /// <summary>
    /// Json用のLogin応答クラス
    /// </summary>
    public sealed class JsonRecvParamLoginR
    {
        //通信ステータス
        public int result_code;

        //ドラフトベットデータ
        public JsonNewDraftCharaBetData[ ] draft_chara_bet_data_list;

        //ドラフトキャラデータ
        public JsonNewDraftCharaData[ ] draft_chara_data_list;

        public override string ToString()
        {
            // Serialized the same way as the ping response.
            return CJSONDataManager.ToJson( this , 4 ).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// LoginR応答パケット
    /// </summary>
    public sealed class RecvLoginR
    {
        //ドラフトベットデータ
        public NewDraftCharaBetData[] draft_chara_bet_data_list = new NewDraftCharaBetData[0];

        //ドラフトキャラデータ
        public NewDraftCharaData[] draft_chara_data_list = new NewDraftCharaData[0];

        //通信ステータス
        public int result_code;

        /// <summary>
        /// The field initializers give empty arrays, so copying a default instance never meets a
        /// null array.
        /// </summary>
        public RecvLoginR()
        {
        }

        /// <summary>
        /// Example: a source with 3 bet entries and 0 chara entries yields new arrays of length 3
        /// and 0. The arrays are separate from the source's, and each element is assigned as is. A
        /// source whose arrays were set to null throws NullReferenceException.
        /// </summary>
        public RecvLoginR( RecvLoginR n )
        {
            result_code = n.result_code;

            //コピー（参照渡し回避）
            draft_chara_bet_data_list = new NewDraftCharaBetData[ n.draft_chara_bet_data_list.Length ];
            for ( int i = 0 ; i < draft_chara_bet_data_list.Length ; i++ )
            {
                draft_chara_bet_data_list[ i ] = n.draft_chara_bet_data_list[ i ];
            }

            //コピー（参照渡し回避）
            draft_chara_data_list = new NewDraftCharaData[ n.draft_chara_data_list.Length ];
            for ( int i = 0 ; i < draft_chara_data_list.Length ; i++ )
            {
                draft_chara_data_list[ i ] = n.draft_chara_data_list[ i ];
            }
        }

        /// <summary>
        /// 通信ステータスをenumを使ってセット
        /// </summary>
        /// <param name="_result_code"></param>
        public void setResultCode( RESULT_CODE _result_code )
        {
            // Stores the enum's underlying value in the serialized int field.
            result_code = (int) _result_code;
        }

        /// <summary>
        /// 通信ステータスをenumを使って取得
        /// </summary>
        /// <returns></returns>
        public RESULT_CODE getResultCode()
        {
            // The cast does no range check, so a code that the enum does not define comes back as
            // that raw number.
            return (RESULT_CODE) result_code;
        }
    }




    /// <summary>
    /// Json用のDraftBetInfoNotify応答クラス
    /// </summary>
    public sealed class JsonRecvParamDraftBetInfoNotify
    {
        //ドラフトベットデータ
        public JsonNewDraftCharaBetData[] draft_bet_data_list;

        public override string ToString()
        {
            return CJSONDataManager.ToJson( this , 4 ).Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// RecvDraftBetInfoNotify応答パケット(サーバから送信されるパケット) 
    /// </summary>
    public sealed class RecvDraftBetInfoNotify
    {
        //ドラフトベットデータ
        public NewDraftCharaBetData[] draft_bet_data_list = new NewDraftCharaBetData[0];
        /// <summary>
        /// The copy constructor below reads this array's Length, so it relies on this non-null
        /// default.
        /// </summary>
        public RecvDraftBetInfoNotify()
        {
        }

        /// <summary>
        /// Gives the copy its own array of the same length and assigns each element in order; a
        /// null source array throws.
        /// </summary>
        public RecvDraftBetInfoNotify( RecvDraftBetInfoNotify n )
        {
            //コピー（参照渡し回避）
            draft_bet_data_list = new NewDraftCharaBetData[ n.draft_bet_data_list.Length ];
            for ( int i = 0 ; i < draft_bet_data_list.Length ; i++ )
            {
                draft_bet_data_list[ i ] = n.draft_bet_data_list[ i ];
            }
        }
    }


    /// <summary>
    /// Raw form of the chara info notification: the year plus the chara entries as received.
    /// </summary>
    public sealed class JsonRecvParamDraftCharaInfoNotify
    {
        //年
        public uint year;

        //ドラフトキャラデータ
        public JsonNewDraftCharaData[] draft_chara_data_list;

        public override string ToString()
        {
            // Same conversion chain as the other Json* classes, with an extra ToString on the
            // Unescape result before ToShiftJis.
            return CJSONDataManager.ToJson( this , 4 ).Unescape().ToString().ToShiftJis();
        }
    }


    /// <summary>
    /// RecvDraftCharaInfoNotify応答パケット(サーバから送信されるパケット) 
    /// </summary>
    public sealed class RecvDraftCharaInfoNotify
    {
        //ドラフトキャラデータ
        public NewDraftCharaData[] draft_chara_data_list = new NewDraftCharaData[0];

        //年
        public uint year;

        public RecvDraftCharaInfoNotify()
        {
        }

        public RecvDraftCharaInfoNotify( RecvDraftCharaInfoNotify n )
        {
            // Copies the year first, then builds a fresh chara array the same way RecvLoginR does.
            year = n.year;

            //コピー（参照渡し回避）
            draft_chara_data_list = new NewDraftCharaData[ n.draft_chara_data_list.Length ];
            for ( int i = 0 ; i < draft_chara_data_list.Length ; i++ )
            {
                draft_chara_data_list[ i ] = n.draft_chara_data_list[ i ];
            }
        }
    }


    /// <summary>
    /// Json用のDraftUpdatetInfoNotify応答クラス
    /// </summary>
    public sealed class JsonRecvParamDraftUpdateInfoNotify
    {
        public override string ToString()
        {
            // Here ToString runs before Unescape; the class itself declares no fields.
            return CJSONDataManager.ToJson( this , 4 ).ToString().Unescape().ToShiftJis();
        }
    }


    /// <summary>
    /// RecvDraftUpdateInfoNotify応答パケット(サーバから送信されるパケット) 
    /// </summary>
    public sealed class RecvDraftUpdateInfoNotify
    {
        public RecvDraftUpdateInfoNotify()
        {
        }

        /// <summary>
        /// The class has no fields, so the copy constructor does nothing.
        /// </summary>
        public RecvDraftUpdateInfoNotify( RecvDraftUpdateInfoNotify n )
        {
        }
    }

    /// <summary>
    /// Json用のIsExistPrevDraftResult応答クラス
    /// </summary>
    public sealed class JsonRecvParamIsExistPrevDraftResultNotify
    {
        //前回のドラフト結果が存在するかのフラグ
        public byte is_exist_prev_data;

        public override string ToString()
        {
            return CJSONDataManager.ToJson( this , 4 ).ToString().Unescape().ToShiftJis();
        }
    }

    /// <summary>
    /// RecvIsExistPrevDraftResultNotify応答パケット(サーバから送信されるパケット) 
    /// </summary>
    public sealed class RecvIsExistPrevDraftResultNotify
    {
        //前回のドラフト結果が存在するかのフラグ
        public byte is_exist_prev_data;

        public RecvIsExistPrevDraftResultNotify()
        {
        }

        /// <summary>
        /// The byte flag is the only state, and it is copied directly.
        /// </summary>
        public RecvIsExistPrevDraftResultNotify( RecvIsExistPrevDraftResultNotify n )
        {
            is_exist_prev_data = n.is_exist_prev_data;
        }
    }
}
