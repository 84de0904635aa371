/// <summary>
/// Converts SOCKET_RPC values to and from text, with fromString parsing the upper-case names and
/// extension methods rendering upper, lower, upper-camel, lower-camel and Japanese label forms.
/// Unlike the result enums, the switches here handle no NONE member: the five handled members are
/// LOGIN, DRAFT_BET_NOTIFY, DRAFT_CHARA_NOTIFY, LOGIN_R and DRAFT. As a result, List and
/// ListWithoutNone hold the same five values. Unknown strings parse to -1 cast to SOCKET_RPC, and
/// the obsolete int overloads cast and forward.
/// </summary>
public static class CEnumSocketRpc
{
    /// <summary>
    /// Lazily filled caches for List and ListWithoutNone; each is built on its own first access.
    /// </summary>
    private static SOCKET_RPC[] mList = null;
    private static SOCKET_RPC[] mListWithoutNone = null;
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Exact, case-sensitive match, e.g. "LOGIN_R" gives LOGIN_R, while "login_r" or null gives
    /// (SOCKET_RPC)-1.
    /// </summary>
    public static SOCKET_RPC fromString( string str )
    {
        // Starts at the sentinel, but every switch branch reassigns e, so this value never reaches
        // the return on its own.
        SOCKET_RPC e = (SOCKET_RPC)CEnumSocketRpc._ERR_PARSE;
        
        switch(str)
        {
            case "LOGIN": 
            {
                e = SOCKET_RPC.LOGIN;
                break;
            }
            
            case "DRAFT_BET_NOTIFY": 
            {
                e = SOCKET_RPC.DRAFT_BET_NOTIFY;
                break;
            }
            
            case "DRAFT_CHARA_NOTIFY": 
            {
                e = SOCKET_RPC.DRAFT_CHARA_NOTIFY;
                break;
            }
            
            case "LOGIN_R": 
            {
                e = SOCKET_RPC.LOGIN_R;
                break;
            }
            
            case "DRAFT": 
            {
                e = SOCKET_RPC.DRAFT;
                break;
            }
            
            default:
            {
                // Unrecognised names become -1 cast to the enum; callers compare against
                // _ERR_PARSE to reject them.
                e = (SOCKET_RPC)CEnumSocketRpc._ERR_PARSE;
                break;
            }
        }
        
        return e;
    }

    /// <summary>
    /// Forwards through the obsolete toUpper(int), so an undefined int yields an empty string.
    /// </summary>
    [System.Obsolete("Use toUpper( this SOCKET_RPC ) : string")]
    public static string toString( int val )
    {
        return toUpper( val ); 
    }

    /// <summary>
    /// PascalCase per member, e.g. DRAFT_BET_NOTIFY becomes "DraftBetNotify" and LOGIN_R becomes
    /// "LoginR". Values outside the five cases give an empty string.
    /// </summary>
    public static string toUpperCamel(this SOCKET_RPC self)
    {
        switch(self)
        {
            case SOCKET_RPC.LOGIN:
            {
                return "Login";
            }
            
            case SOCKET_RPC.DRAFT_BET_NOTIFY:
            {
                return "DraftBetNotify";
            }
            
            case SOCKET_RPC.DRAFT_CHARA_NOTIFY:
            {
                return "DraftCharaNotify";
            }
            
            case SOCKET_RPC.LOGIN_R:
            {
                return "LoginR";
            }
            
            case SOCKET_RPC.DRAFT:
            {
                return "Draft";
            }
            
            default:
                return string.Empty;
        }
    }

    [System.Obsolete("Use toUpperCamel( this SOCKET_RPC ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel((SOCKET_RPC)val); 
    }

    public static string toLowerCamel(this SOCKET_RPC self)
    {
        switch(self)
        {
            case SOCKET_RPC.LOGIN:
            {
                return "login";
            }
            
            case SOCKET_RPC.DRAFT_BET_NOTIFY:
            {
                return "draftBetNotify";
            }
            
            case SOCKET_RPC.DRAFT_CHARA_NOTIFY:
            {
                return "draftCharaNotify";
            }
            
            case SOCKET_RPC.LOGIN_R:
            {
                return "loginR";
            }
            
            case SOCKET_RPC.DRAFT:
            {
                return "draft";
            }
            
            default:
                return string.Empty;
        }
    }

    [System.Obsolete("Use toLowerCamel( this SOCKET_RPC ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel((SOCKET_RPC)val); 
    }

    /// <summary>
    /// Returns the same spellings fromString accepts, so each handled member round-trips through
    /// the pair.
    /// </summary>
    public static string toUpper(this SOCKET_RPC self)
    {
        switch(self)
        {
            case SOCKET_RPC.LOGIN:
            {
                return "LOGIN";
            }
            
            case SOCKET_RPC.DRAFT_BET_NOTIFY:
            {
                return "DRAFT_BET_NOTIFY";
            }
            
            case SOCKET_RPC.DRAFT_CHARA_NOTIFY:
            {
                return "DRAFT_CHARA_NOTIFY";
            }
            
            case SOCKET_RPC.LOGIN_R:
            {
                return "LOGIN_R";
            }
            
            case SOCKET_RPC.DRAFT:
            {
                return "DRAFT";
            }
            
            default:
                return string.Empty;
        }
    }

    [System.Obsolete("Use toUpper( this SOCKET_RPC ) : string")]
    public static string toUpper( int val )
    {
        return toUpper((SOCKET_RPC)val); 
    }

    /// <summary>
    /// snake_case per member, e.g. DRAFT_CHARA_NOTIFY becomes "draft_chara_notify". An undefined
    /// value gives "_ERROR" rather than the empty string the other renderers return.
    /// </summary>
    public static string toLower(this SOCKET_RPC self)
    {
        switch(self)
        {
            case SOCKET_RPC.LOGIN:
            {
                return "login";
            }
            
            case SOCKET_RPC.DRAFT_BET_NOTIFY:
            {
                return "draft_bet_notify";
            }
            
            case SOCKET_RPC.DRAFT_CHARA_NOTIFY:
            {
                return "draft_chara_notify";
            }
            
            case SOCKET_RPC.LOGIN_R:
            {
                return "login_r";
            }
            
            case SOCKET_RPC.DRAFT:
            {
                return "draft";
            }
            
            default:
                return "_ERROR";
        }
    }

    [System.Obsolete("Use toLower( this SOCKET_RPC ) : string")]
    public static string toLower( int val )
    {
        return toLower((SOCKET_RPC)val); 
    }

    /// <summary>
    /// Japanese label per member, or an empty string for anything unhandled.
    /// </summary>
    public static string toComment(this SOCKET_RPC self)
    {
        switch(self)
        {
            case SOCKET_RPC.LOGIN:
            {
                return "ログイン";
            }
            
            case SOCKET_RPC.DRAFT_BET_NOTIFY:
            {
                return "ベット状況通知";
            }
            
            case SOCKET_RPC.DRAFT_CHARA_NOTIFY:
            {
                return "選手情報通知";
            }
            
            case SOCKET_RPC.LOGIN_R:
            {
                return "ログインレスポンス";
            }
            
            case SOCKET_RPC.DRAFT:
            {
                return "ドラフト";
            }
            
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// The five handled members, built on first access and returned as the same shared array
    /// afterwards.
    /// </summary>
    public static SOCKET_RPC[] List
    {
        get
        {
            if( mList == null )
            {
                mList = new SOCKET_RPC[]{
                    SOCKET_RPC.LOGIN,
                    SOCKET_RPC.DRAFT_BET_NOTIFY,
                    SOCKET_RPC.DRAFT_CHARA_NOTIFY,
                    SOCKET_RPC.LOGIN_R,
                    SOCKET_RPC.DRAFT
                };
            }
            
            return mList;
        }
    }
    
    /// <summary>
    /// Identical in content to List because the handled members include no NONE entry, but it is a
    /// separate array instance with its own cache.
    /// </summary>
    public static SOCKET_RPC[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null )
            {
                mListWithoutNone = new SOCKET_RPC[]{
                    SOCKET_RPC.LOGIN,
                    SOCKET_RPC.DRAFT_BET_NOTIFY,
                    SOCKET_RPC.DRAFT_CHARA_NOTIFY,
                    SOCKET_RPC.LOGIN_R,
                    SOCKET_RPC.DRAFT
                };
            }

            return mListWithoutNone;
        }
    }
}
