/*
 * Builds mock protocol traffic for the game client: every send method here turns a parameter
 * object into JSON text through CJSONDataManager, Base64-encodes that text, and wraps it as a
 * numeric message code, a semicolon, the encoded body and a closing '#'. The finished frame goes
 * to mock_send in another part of this partial class, and its bool result is returned unchanged.
 * The virtual mock_recv_* hooks return true by default and do nothing else; every hook has a *_r
 * sender with the same name stem, which a caller or an override can use to answer it. The notify
 * senders have no hook. No fields are read or written in this part, so the only shared path is
 * mock_send.
 */
using UnityEngine;
using Network;
using SydeRel;
//-------------------------------------
// プロトコルのソース
// file : GameClientProtocol.cs
// time : Tue Oct 21 10:39:12 2014 2014
//-------------------------------------
namespace LordaNia {
	public partial class CGameClientProtocol : BaseWWWProtocol {
		//***************************************
		// non get/non back
		//---------------------------------------
		// send : 
		// [ 15109 ][ CJsonMockSendParamSugorokuResultNotify(ジェイソンデータ) ]
		public bool mock_send_sugoroku_result_notify( CJsonMockSendParamSugorokuResultNotify param )
		{
			// The param object becomes JSON text first, because the Base64 step below takes a
			// string; what appears in the JSON for unset members is up to CJSONDataManager.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			// Standard Base64 output uses only A–Z, a–z, 0–9, '+', '/' and '=', so a ';' or '#'
			// inside a JSON string value never reaches the frame to be confused with the
			// delimiters.
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// C# evaluates this left to right: 15109 + ";" is int plus string, so the code becomes
			// the text "15109" instead of being added to anything. With an encoded body of e30=
			// the frame reads 15109;e30=#.
			string sendMockResponse = 15109 + ";" + sendMockResponse_B64 + "#";
			// Whatever mock_send reports is passed straight back; this method adds no status or
			// retry of its own.
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 15110 ][ CJsonMockSendParamSugorokuAllCellNotify(ジェイソンデータ) ]
		public bool mock_send_sugoroku_all_cell_notify( CJsonMockSendParamSugorokuAllCellNotify param )
		{
			// Only the code on the frame line differs from the sender above, because the JSON and
			// Base64 steps are word for word the same. A change to the framing format must
			// therefore be repeated in every send method here.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// The number 15110 is the only part of the frame that tells this notify apart from the
			// 15109 one, since both bodies are built the same way.
			string sendMockResponse = 15110 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 15112 ][ CJsonMockSendParamSugorokuAddDraftCharaDataNotify(ジェイソンデータ) ]
		public bool mock_send_sugoroku_add_draft_chara_data_notify( CJsonMockSendParamSugorokuAddDraftCharaDataNotify param )
		{
			// The parameter type fixes which JSON shape goes out; passing another
			// CJsonMockSendParam type here will not compile, so the type, not a runtime check,
			// ties data to code 15112.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// The ';' splits code from body and the '#' closes the frame, so with a standard
			// Base64 body the frame holds exactly one of each.
			string sendMockResponse = 15112 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 15114 ][ CJsonMockSendParamSugorokuRoadDataNotify(ジェイソンデータ) ]
		public bool mock_send_sugoroku_road_data_notify( CJsonMockSendParamSugorokuRoadDataNotify param )
		{
			// Serialization happens on every call; nothing is cached, so two calls with the same
			// param object produce two separate frames.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Code 15114 is a literal, not computed from a counter, so adding a new message
			// elsewhere never shifts this number.
			string sendMockResponse = 15114 + ";" + sendMockResponse_B64 + "#";
			// The bool comes from mock_send alone; a caller that drops it cannot tell whether the
			// road-data frame was accepted.
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 15115 ][ CJsonMockSendParamSugorokuMinimapDataNotify(ジェイソンデータ) ]
		public bool mock_send_sugoroku_minimap_data_notify( CJsonMockSendParamSugorokuMinimapDataNotify param )
		{
			// JSON text for the minimap payload; its length drives the frame size, since standard
			// Base64 turns n bytes into 4 × ceil(n / 3) characters.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Worked size: a 10-byte JSON body encodes to 4 × ceil(10 / 3) = 16 characters, so
			// this frame is 5 + 1 + 16 + 1 = 23 characters long.
			string sendMockResponse = 15115 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 15116 ][ CJsonMockSendParamSugorokuRoadMinimapDataNotify(ジェイソンデータ) ]
		public bool mock_send_sugoroku_road_minimap_data_notify( CJsonMockSendParamSugorokuRoadMinimapDataNotify param )
		{
			// The road-minimap payload goes through the same two steps as the plain minimap sender
			// above; only the param type and the code tell them apart.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 15116 sits next to 15115 only by literal choice; swapping the two numbers between
			// methods would send each payload under the other's code.
			string sendMockResponse = 15116 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 16000 ][ CJsonMockSendParamGetMatchResultNotify(ジェイソンデータ) ]
		public bool mock_send_get_match_result_notify( CJsonMockSendParamGetMatchResultNotify param )
		{
			// This is a notify sender with no paired mock_recv_* hook, unlike the *_r replies
			// further down.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16000 opens the match group. Its frame prefix is "16000;", which differs from the
			// reply's "16002;", so the notify and reply for match results never share a prefix.
			string sendMockResponse = 16000 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetMatchResult(ジェイソンデータ)
		public virtual bool mock_recv_get_match_result( CJsonMockRecvParamGetMatchResult param ) { return true; }
		// send : [ 16002 ][ CJsonMockSendParamGetMatchResultR(ジェイソンデータ) ]
		public bool mock_send_get_match_result_r( CJsonMockSendParamGetMatchResultR param )
		{
			// This sender answers the mock_recv_get_match_result hook just above. The hook's
			// default body only returns true and never calls this method, so the caller or an
			// override has to call it.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Example: if the R param's encoded JSON were abc=, the reply frame would be
			// 16002;abc=#.
			string sendMockResponse = 16002 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}

		//***************************************
		// non get/non back
		//---------------------------------------
		// get  : 
		// back : CJsonMockRecvParamPlayOwnMatch(ジェイソンデータ)
		public virtual bool mock_recv_play_own_match( CJsonMockRecvParamPlayOwnMatch param ) { return true; }
		// send : [ 16004 ][ CJsonMockSendParamPlayOwnMatchR(ジェイソンデータ) ]
		public bool mock_send_play_own_match_r( CJsonMockSendParamPlayOwnMatchR param )
		{
			// The param is the R type, CJsonMockSendParamPlayOwnMatchR, not the recv type the hook
			// receives. The two are distinct types, and one cannot be passed where the other is
			// expected.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16004 is the reply code for the own-match hook; the matching recv hook has no code,
			// because incoming data reaches it as a typed object, not a frame.
			string sendMockResponse = 16004 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 16005 ][ CJsonMockSendParamIsValidPlayOwnMatchNotify(ジェイソンデータ) ]
		public bool mock_send_is_valid_play_own_match_notify( CJsonMockSendParamIsValidPlayOwnMatchNotify param )
		{
			// The validity notify is encoded the same way as the replies; nothing in the frame
			// marks it as a notify except its code.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16005 falls between the own-match reply (16004) and the validity reply (16007); each
			// is a separate literal.
			string sendMockResponse = 16005 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamIsValidPlayOwnMatch(ジェイソンデータ)
		public virtual bool mock_recv_is_valid_play_own_match( CJsonMockRecvParamIsValidPlayOwnMatch param ) { return true; }
		// send : [ 16007 ][ CJsonMockSendParamIsValidPlayOwnMatchR(ジェイソンデータ) ]
		public bool mock_send_is_valid_play_own_match_r( CJsonMockSendParamIsValidPlayOwnMatchR param )
		{
			// Reply for mock_recv_is_valid_play_own_match. As with every *_r sender here, it
			// builds a new frame from its own param and does not look at what the hook received.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Frame layout: "16007", then ';', then the Base64 text, then '#'; with no extra
			// whitespace or length field, the '#' alone marks the end.
			string sendMockResponse = 16007 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 16008 ][ CJsonMockSendParamGetTeamMatchRecordNotify(ジェイソンデータ) ]
		public bool mock_send_get_team_match_record_notify( CJsonMockSendParamGetTeamMatchRecordNotify param )
		{
			// The team match record notify carries only what its param type serializes; this
			// method adds no header fields beyond the code.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			string sendMockResponse = 16008 + ";" + sendMockResponse_B64 + "#";
			// A false result from mock_send surfaces here unchanged, so any failure handling
			// belongs to the caller.
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetAfterMatchData(ジェイソンデータ)
		public virtual bool mock_recv_get_after_match_data( CJsonMockRecvParamGetAfterMatchData param ) { return true; }
		// send : [ 16010 ][ CJsonMockSendParamGetAfterMatchDataR(ジェイソンデータ) ]
		public bool mock_send_get_after_match_data_r( CJsonMockSendParamGetAfterMatchDataR param )
		{
			// Reply for the after-match data hook; the JSON comes solely from the R param, so data
			// from the hook's recv object is not carried over unless the caller copies it.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16010 is the last reply code in this group before the 16100 digest notifies.
			string sendMockResponse = 16010 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 16100 ][ CJsonMockSendParamGetDigestDataNotify(ジェイソンデータ) ]
		public bool mock_send_get_digest_data_notify( CJsonMockSendParamGetDigestDataNotify param )
		{
			// The digest data notify starts the 16100 range; it has no hook and pushes data on its
			// own.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Frame for 16100 with encoded body X is 16100;X#, which is 6 characters plus the
			// length of X.
			string sendMockResponse = 16100 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 16101 ][ CJsonMockSendParamGetPickupDataNotify(ジェイソンデータ) ]
		public bool mock_send_get_pickup_data_notify( CJsonMockSendParamGetPickupDataNotify param )
		{
			// Pickup data follows the same serialize-then-encode order; reversing the two calls
			// would not compile, since the encoder takes a string and param is an object.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16101 sits right after 16100; both are notifies, and neither has a hook.
			string sendMockResponse = 16101 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetOneDigest(ジェイソンデータ)
		public virtual bool mock_recv_get_one_digest( CJsonMockRecvParamGetOneDigest param ) { return true; }
		// send : [ 16015 ][ CJsonMockSendParamGetOneDigestR(ジェイソンデータ) ]
		public bool mock_send_get_one_digest_r( CJsonMockSendParamGetOneDigestR param )
		{
			// Reply for mock_recv_get_one_digest. Its code, 16015, is numerically below the 16100
			// notifies that come before it in this file, so code order and method order differ.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// The int-to-text step happens by string concatenation, so 16015 is written in plain
			// decimal with no padding or separator.
			string sendMockResponse = 16015 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetRoundDigest(ジェイソンデータ)
		public virtual bool mock_recv_get_round_digest( CJsonMockRecvParamGetRoundDigest param ) { return true; }
		// send : [ 16017 ][ CJsonMockSendParamGetRoundDigestR(ジェイソンデータ) ]
		public bool mock_send_get_round_digest_r( CJsonMockSendParamGetRoundDigestR param )
		{
			// Round digest reply; the param type alone determines the JSON members that go out.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16017 follows 16015 with a gap of two, the same step used across the digest replies
			// 16015, 16017, 16019, 16021, 16023 and 16025.
			string sendMockResponse = 16017 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetNotLoginDigest(ジェイソンデータ)
		public virtual bool mock_recv_get_not_login_digest( CJsonMockRecvParamGetNotLoginDigest param ) { return true; }
		// send : [ 16019 ][ CJsonMockSendParamGetNotLoginDigestR(ジェイソンデータ) ]
		public bool mock_send_get_not_login_digest_r( CJsonMockSendParamGetNotLoginDigestR param )
		{
			// Reply for the not-login digest hook; building the frame here does not depend on any
			// login state in this class.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Worked frame: an encoded body of QUJD= gives 16019;QUJD=#.
			string sendMockResponse = 16019 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetCsOneDigest(ジェイソンデータ)
		public virtual bool mock_recv_get_cs_one_digest( CJsonMockRecvParamGetCsOneDigest param ) { return true; }
		// send : [ 16021 ][ CJsonMockSendParamGetCsOneDigestR(ジェイソンデータ) ]
		public bool mock_send_get_cs_one_digest_r( CJsonMockSendParamGetCsOneDigestR param )
		{
			// Reply sender for mock_recv_get_cs_one_digest; cs is used in the name as it stands.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16021 is fixed in this line; a new digest variant needs its own literal, because
			// nothing derives codes automatically.
			string sendMockResponse = 16021 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetJsOneDigest(ジェイソンデータ)
		public virtual bool mock_recv_get_js_one_digest( CJsonMockRecvParamGetJsOneDigest param ) { return true; }
		// send : [ 16023 ][ CJsonMockSendParamGetJsOneDigestR(ジェイソンデータ) ]
		public bool mock_send_get_js_one_digest_r( CJsonMockSendParamGetJsOneDigestR param )
		{
			// Reply sender for mock_recv_get_js_one_digest, built exactly like the cs variant
			// above with a different param type.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 16023 prefixes this frame; mixing it up with 16021 would route js digest data under
			// the cs code.
			string sendMockResponse = 16023 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetWbcOneDigest(ジェイソンデータ)
		public virtual bool mock_recv_get_wbc_one_digest( CJsonMockRecvParamGetWbcOneDigest param ) { return true; }
		// send : [ 16025 ][ CJsonMockSendParamGetWbcOneDigestR(ジェイソンデータ) ]
		public bool mock_send_get_wbc_one_digest_r( CJsonMockSendParamGetWbcOneDigestR param )
		{
			// Reply for mock_recv_get_wbc_one_digest, the last digest pair in this group.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			string sendMockResponse = 16025 + ";" + sendMockResponse_B64 + "#";
			// The result of mock_send ends the digest group; none of these methods inspect or
			// change it.
			return this.mock_send( sendMockResponse );
		}

		//***************************************
		// non get/non back
		//---------------------------------------
		// get  : 
		// back : CJsonMockRecvParamGetPresentBoxList(ジェイソンデータ)
		public virtual bool mock_recv_get_present_box_list( CJsonMockRecvParamGetPresentBoxList param ) { return true; }
		// send : [ 17202 ][ CJsonMockSendParamGetPresentBoxListR(ジェイソンデータ) ]
		public bool mock_send_get_present_box_list_r( CJsonMockSendParamGetPresentBoxListR param )
		{
			// Present box list reply; its hook sits immediately above it, unlike the
			// accept-present-list pair, whose reply comes later.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 17202 opens the present-box codes; the hook for this reply returns true by default
			// and never reaches this line by itself.
			string sendMockResponse = 17202 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamAcceptPresent(ジェイソンデータ)
		public virtual bool mock_recv_accept_present( CJsonMockRecvParamAcceptPresent param ) { return true; }
		// get  : 
		// back : CJsonMockRecvParamAcceptPresentList(ジェイソンデータ)
		public virtual bool mock_recv_accept_present_list( CJsonMockRecvParamAcceptPresentList param ) { return true; }
		// send : [ 17204 ][ CJsonMockSendParamAcceptPresentR(ジェイソンデータ) ]
		public bool mock_send_accept_present_r( CJsonMockSendParamAcceptPresentR param )
		{
			// Two hooks come just before this method, but only mock_recv_accept_present pairs with
			// it. The accept-present-list hook is answered by mock_send_accept_present_list_r at
			// 17211.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Frame 17204;body#; the accept reply and the list reply use different codes even
			// though their hooks are next to each other.
			string sendMockResponse = 17204 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamAcceptPresentFromType(ジェイソンデータ)
		public virtual bool mock_recv_accept_present_from_type( CJsonMockRecvParamAcceptPresentFromType param ) { return true; }
		// send : [ 17206 ][ CJsonMockSendParamAcceptPresentFromTypeR(ジェイソンデータ) ]
		public bool mock_send_accept_present_from_type_r( CJsonMockSendParamAcceptPresentFromTypeR param )
		{
			// Reply for accepting presents by type; its param type is separate from the single and
			// list accept replies.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 17206 is the last reply code before the three present-box list notifies at
			// 17207–17209.
			string sendMockResponse = 17206 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 17207 ][ CJsonMockSendParamPresentBoxDataListNotify(ジェイソンデータ) ]
		public bool mock_send_present_box_data_list_notify( CJsonMockSendParamPresentBoxDataListNotify param )
		{
			// The full present-box list notify. The add and delete notifies that follow use their
			// own param types and codes, so choosing the sender picks the code.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 17207 marks the full list; 17208 and 17209 below mark additions and deletions.
			string sendMockResponse = 17207 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 17208 ][ CJsonMockSendParamAddPresentBoxDataListNotify(ジェイソンデータ) ]
		public bool mock_send_add_present_box_data_list_notify( CJsonMockSendParamAddPresentBoxDataListNotify param )
		{
			// Additions notify; its JSON shape comes from
			// CJsonMockSendParamAddPresentBoxDataListNotify alone.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Example: body text B yields 17208;B#, one code greater than the full-list frame.
			string sendMockResponse = 17208 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 17209 ][ CJsonMockSendParamDeletePresentBoxDataListNotify(ジェイソンデータ) ]
		public bool mock_send_delete_present_box_data_list_notify( CJsonMockSendParamDeletePresentBoxDataListNotify param )
		{
			// Deletions notify, built the same way; the encoded body does not say whether it is an
			// add or a delete, so the code is what tells them apart.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 17209 ends the present-box notify run.
			string sendMockResponse = 17209 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : [ 17211 ][ CJsonMockSendParamAcceptPresentListR(ジェイソンデータ) ]
		public bool mock_send_accept_present_list_r( CJsonMockSendParamAcceptPresentListR param )
		{
			// Reply for mock_recv_accept_present_list, placed after the notifies even though its
			// hook is declared near the start of the present-box group.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 17211 is the list accept reply code, separate from the single accept reply's 17204.
			string sendMockResponse = 17211 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}

		//***************************************
		// non get/non back
		//---------------------------------------
		// get  : 
		// back : CJsonMockRecvParamGetGachaOrderList(ジェイソンデータ)
		public virtual bool mock_recv_get_gacha_order_list( CJsonMockRecvParamGetGachaOrderList param ) { return true; }
		// send : [ 18502 ][ CJsonMockSendParamGetGachaOrderListR(ジェイソンデータ) ]
		public bool mock_send_get_gacha_order_list_r( CJsonMockSendParamGetGachaOrderListR param )
		{
			// Gacha order list reply; like the other replies, it reads nothing from the hook and
			// takes all its data from the R param.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 18502 begins the gacha codes; frame with body B is 18502;B#.
			string sendMockResponse = 18502 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGachaLottery(ジェイソンデータ)
		public virtual bool mock_recv_gacha_lottery( CJsonMockRecvParamGachaLottery param ) { return true; }
		// send : [ 18504 ][ CJsonMockSendParamGachaLotteryR(ジェイソンデータ) ]
		public bool mock_send_gacha_lottery_r( CJsonMockSendParamGachaLotteryR param )
		{
			// Lottery reply; each call serializes its param again, so calling it twice sends two
			// identical frames if the param is unchanged.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 18504 is the lottery reply code, two above the order-list reply.
			string sendMockResponse = 18504 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 18601 ][ CJsonMockSendParamGachaOrderListNotify(ジェイソンデータ) ]
		public bool mock_send_gacha_order_list_notify( CJsonMockSendParamGachaOrderListNotify param )
		{
			// Order list notify, pushed without a hook; it shares no code with the 18502 reply
			// even though the names overlap.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 18601 starts the gacha notify run that continues through 18604.
			string sendMockResponse = 18601 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 18602 ][ CJsonMockSendParamGachaResultListNotify(ジェイソンデータ) ]
		public bool mock_send_gacha_result_list_notify( CJsonMockSendParamGachaResultListNotify param )
		{
			// The result list notify is encoded like the order list notify; only the param type
			// and the code differ.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			string sendMockResponse = 18602 + ";" + sendMockResponse_B64 + "#";
			// The send result is returned directly; a false value here is the only sign of failure
			// the caller gets.
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 18603 ][ CJsonMockSendParamCheatGachaRareRateNotify(ジェイソンデータ) ]
		public bool mock_send_cheat_gacha_rare_rate_notify( CJsonMockSendParamCheatGachaRareRateNotify param )
		{
			// Sends CJsonMockSendParamCheatGachaRareRateNotify under its own code; the framing
			// gives it no special treatment.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 18603 prefixes this frame, between the result list (18602) and the chara-count
			// (18604) notifies.
			string sendMockResponse = 18603 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 18604 ][ CJsonMockSendParamCheatGachaCharaNumNotify(ジェイソンデータ) ]
		public bool mock_send_cheat_gacha_chara_num_notify( CJsonMockSendParamCheatGachaCharaNumNotify param )
		{
			// Chara-count notify of the same cheat family; the JSON holds whatever
			// CJsonMockSendParamCheatGachaCharaNumNotify serializes.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 18604 closes the gacha group.
			string sendMockResponse = 18604 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}

		//***************************************
		// non get/non back
		//---------------------------------------
		// get  : 
		// back : CJsonMockRecvParamCheckProductBuildingStatus(ジェイソンデータ)
		public virtual bool mock_recv_check_product_building_status( CJsonMockRecvParamCheckProductBuildingStatus param ) { return true; }
		// send : [ 19004 ][ CJsonMockSendParamCheckProductBuildingStatusR(ジェイソンデータ) ]
		public bool mock_send_check_product_building_status_r( CJsonMockSendParamCheckProductBuildingStatusR param )
		{
			// Reply for the product building status hook, the first of the building replies
			// numbered 19004 through 19026.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Worked size: a 30-byte JSON body encodes to 4 × 10 = 40 characters, so the 19004
			// frame is 5 + 1 + 40 + 1 = 47 characters.
			string sendMockResponse = 19004 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetProduct(ジェイソンデータ)
		public virtual bool mock_recv_get_product( CJsonMockRecvParamGetProduct param ) { return true; }
		// send : [ 19006 ][ CJsonMockSendParamGetProductR(ジェイソンデータ) ]
		public bool mock_send_get_product_r( CJsonMockSendParamGetProductR param )
		{
			// Get-product reply; it has the same name stem as the 19119 product amount notify
			// further down but uses a different param type and code.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19006 is the reply code; passing product data to the notify sender instead would go
			// out under 19119.
			string sendMockResponse = 19006 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetPool(ジェイソンデータ)
		public virtual bool mock_recv_get_pool( CJsonMockRecvParamGetPool param ) { return true; }
		// send : [ 19008 ][ CJsonMockSendParamGetPoolR(ジェイソンデータ) ]
		public bool mock_send_get_pool_r( CJsonMockSendParamGetPoolR param )
		{
			// Pool reply, answering mock_recv_get_pool just above.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19008 frame; the int prefix is converted once per call during concatenation, never
			// stored.
			string sendMockResponse = 19008 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamGetPoolBuildingDataList(ジェイソンデータ)
		public virtual bool mock_recv_get_pool_building_data_list( CJsonMockRecvParamGetPoolBuildingDataList param ) { return true; }
		// send : [ 19010 ][ CJsonMockSendParamGetPoolBuildingDataListR(ジェイソンデータ) ]
		public bool mock_send_get_pool_building_data_list_r( CJsonMockSendParamGetPoolBuildingDataListR param )
		{
			// This reply and the later mock_send_get_pool_building_data_list_notify carry pool
			// building lists under different codes, 19010 and 19128, with different param types.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19010 here; picking the wrong one of the two pool-list senders changes the code the
			// receiver sees.
			string sendMockResponse = 19010 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamSetBuilding(ジェイソンデータ)
		public virtual bool mock_recv_set_building( CJsonMockRecvParamSetBuilding param ) { return true; }
		// send : [ 19012 ][ CJsonMockSendParamSetBuildingR(ジェイソンデータ) ]
		public bool mock_send_set_building_r( CJsonMockSendParamSetBuildingR param )
		{
			// Set-building reply; the frame is complete when this method returns, so nothing else
			// is appended before mock_send.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19012 frame: code, ';', Base64 body, '#', in that fixed order.
			string sendMockResponse = 19012 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamRemoveBuilding(ジェイソンデータ)
		public virtual bool mock_recv_remove_building( CJsonMockRecvParamRemoveBuilding param ) { return true; }
		// send : [ 19014 ][ CJsonMockSendParamRemoveBuildingR(ジェイソンデータ) ]
		public bool mock_send_remove_building_r( CJsonMockSendParamRemoveBuildingR param )
		{
			// Remove-building reply; the 19117 remove-point notify uses its own param type and
			// code.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19014 is the remove reply code; there is a gap after it, with the sell reply at
			// 19018.
			string sendMockResponse = 19014 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamSellBuilding(ジェイソンデータ)
		public virtual bool mock_recv_sell_building( CJsonMockRecvParamSellBuilding param ) { return true; }
		// send : [ 19018 ][ CJsonMockSendParamSellBuildingR(ジェイソンデータ) ]
		public bool mock_send_sell_building_r( CJsonMockSendParamSellBuildingR param )
		{
			// Sell-building reply, with the 19118 sell-point notify as a separate message.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// Example: with body S, the frame is 19018;S#.
			string sendMockResponse = 19018 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamCheckBuildingStatus(ジェイソンデータ)
		public virtual bool mock_recv_check_building_status( CJsonMockRecvParamCheckBuildingStatus param ) { return true; }
		// send : [ 19020 ][ CJsonMockSendParamCheckBuildingStatusR(ジェイソンデータ) ]
		public bool mock_send_check_building_status_r( CJsonMockSendParamCheckBuildingStatusR param )
		{
			// Reply for the building status hook; this one and the product building status reply
			// at 19004 use different param types.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19020 prefixes the building status reply.
			string sendMockResponse = 19020 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamReadTownCharaEvent(ジェイソンデータ)
		public virtual bool mock_recv_read_town_chara_event( CJsonMockRecvParamReadTownCharaEvent param ) { return true; }
		// send : [ 19022 ][ CJsonMockSendParamReadTownCharaEventR(ジェイソンデータ) ]
		public bool mock_send_read_town_chara_event_r( CJsonMockSendParamReadTownCharaEventR param )
		{
			// Town chara event read reply; like every reply here, it gets nothing from the hook's
			// recv object.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19022 frame; the code stays fixed no matter what the param contains.
			string sendMockResponse = 19022 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamSetBuildingDispNewFlag(ジェイソンデータ)
		public virtual bool mock_recv_set_building_disp_new_flag( CJsonMockRecvParamSetBuildingDispNewFlag param ) { return true; }
		// send : [ 19024 ][ CJsonMockSendParamSetBuildingDispNewFlagR(ジェイソンデータ) ]
		public bool mock_send_set_building_disp_new_flag_r( CJsonMockSendParamSetBuildingDispNewFlagR param )
		{
			// Reply for the new-flag hook; the flag's value travels only inside the Base64 JSON,
			// not in the frame header.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19024 code; the frame header holds nothing but this number and the ';'.
			string sendMockResponse = 19024 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// get  : 
		// back : CJsonMockRecvParamCheckTimedTownChara(ジェイソンデータ)
		public virtual bool mock_recv_check_timed_town_chara( CJsonMockRecvParamCheckTimedTownChara param ) { return true; }
		// send : [ 19026 ][ CJsonMockSendParamCheckTimedTownCharaR(ジェイソンデータ) ]
		public bool mock_send_check_timed_town_chara_r( CJsonMockSendParamCheckTimedTownCharaR param )
		{
			// Timed town chara reply, the last hook-paired reply in this file.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19026 closes the reply range; the codes from 19107 up are all notifies.
			string sendMockResponse = 19026 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19107 ][ CJsonMockSendParamBuildingInventoryDataListNotify(ジェイソンデータ) ]
		public bool mock_send_building_inventory_data_list_notify( CJsonMockSendParamBuildingInventoryDataListNotify param )
		{
			// Inventory list notify; the single inventory item notify below uses the next code and
			// a different param type.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19107 for the list form; 19108 below is for one inventory entry.
			string sendMockResponse = 19107 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19108 ][ CJsonMockSendParamBuildingInventoryDataNotify(ジェイソンデータ) ]
		public bool mock_send_building_inventory_data_notify( CJsonMockSendParamBuildingInventoryDataNotify param )
		{
			// Single inventory notify, built exactly like the list form above.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			string sendMockResponse = 19108 + ";" + sendMockResponse_B64 + "#";
			// The mock_send result passes through without change.
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19116 ][ CJsonMockSendParamBuyBuildingConsumptionDataNotify(ジェイソンデータ) ]
		public bool mock_send_buy_building_consumption_data_notify( CJsonMockSendParamBuyBuildingConsumptionDataNotify param )
		{
			// Buy-building consumption notify; the code jumps from 19108 to 19116 because codes
			// are literals chosen per method.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19116 frame with body B is 19116;B#.
			string sendMockResponse = 19116 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19117 ][ CJsonMockSendParamRemoveBuildingPointDataNotify(ジェイソンデータ) ]
		public bool mock_send_remove_building_point_data_notify( CJsonMockSendParamRemoveBuildingPointDataNotify param )
		{
			// Remove-point notify, separate from the 19014 remove reply.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19117 prefixes the remove-point frame.
			string sendMockResponse = 19117 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19118 ][ CJsonMockSendParamSellBuildingPointDataNotify(ジェイソンデータ) ]
		public bool mock_send_sell_building_point_data_notify( CJsonMockSendParamSellBuildingPointDataNotify param )
		{
			// Sell-point notify, separate from the 19018 sell reply.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19118 frame; mixing it up with 19117 would label sell data as removal data.
			string sendMockResponse = 19118 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19119 ][ CJsonMockSendParamGetProductAmountNotify(ジェイソンデータ) ]
		public bool mock_send_get_product_amount_notify( CJsonMockSendParamGetProductAmountNotify param )
		{
			// Product amount notify, the counterpart in name to the 19006 get-product reply.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19119 code; worked frame with body P is 19119;P#.
			string sendMockResponse = 19119 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19120 ][ CJsonMockSendParamGetTownCharaListNotify(ジェイソンデータ) ]
		public bool mock_send_get_town_chara_list_notify( CJsonMockSendParamGetTownCharaListNotify param )
		{
			// Town chara list notify; the update, delete, add and change variants below each have
			// their own param type and code.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19120 is the full list code; update, delete and add follow at 19121–19123.
			string sendMockResponse = 19120 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19121 ][ CJsonMockSendParamUpdateTownCharaListNotify(ジェイソンデータ) ]
		public bool mock_send_update_town_chara_list_notify( CJsonMockSendParamUpdateTownCharaListNotify param )
		{
			// Update notify for town chara lists, encoded like the full list.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19121 marks updates.
			string sendMockResponse = 19121 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19122 ][ CJsonMockSendParamDeleteTownCharaListNotify(ジェイソンデータ) ]
		public bool mock_send_delete_town_chara_list_notify( CJsonMockSendParamDeleteTownCharaListNotify param )
		{
			// Delete notify; the body gives no operation name, so code 19122 is what marks it as
			// deletions.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19122 frame.
			string sendMockResponse = 19122 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19123 ][ CJsonMockSendParamAddTownCharaListNotify(ジェイソンデータ) ]
		public bool mock_send_add_town_chara_list_notify( CJsonMockSendParamAddTownCharaListNotify param )
		{
			// Add notify for town chara lists.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19123 marks additions; the change notify comes two codes later, after the event list
			// notify.
			string sendMockResponse = 19123 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19124 ][ CJsonMockSendParamCharaEventDataListNotify(ジェイソンデータ) ]
		public bool mock_send_chara_event_data_list_notify( CJsonMockSendParamCharaEventDataListNotify param )
		{
			// Chara event list notify, placed between the add and change town chara notifies in
			// code order.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19124 frame with body E is 19124;E#.
			string sendMockResponse = 19124 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19125 ][ CJsonMockSendParamChangeTownCharaListNotify(ジェイソンデータ) ]
		public bool mock_send_change_town_chara_list_notify( CJsonMockSendParamChangeTownCharaListNotify param )
		{
			// Change notify for town chara lists, separate from the update notify at 19121.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19125 marks changes.
			string sendMockResponse = 19125 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19126 ][ CJsonMockSendParamGetLockBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_get_lock_building_data_list_notify( CJsonMockSendParamGetLockBuildingDataListNotify param )
		{
			// Lock building list notify. The lock, product and pool building lists each have get,
			// add and delete notifies, with codes 19126–19128, 19129–19131 and 19132–19133.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19126 is the get code for lock buildings.
			string sendMockResponse = 19126 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19127 ][ CJsonMockSendParamGetProductBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_get_product_building_data_list_notify( CJsonMockSendParamGetProductBuildingDataListNotify param )
		{
			// Product building list notify, one code after the lock list.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19127 frame.
			string sendMockResponse = 19127 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19128 ][ CJsonMockSendParamGetPoolBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_get_pool_building_data_list_notify( CJsonMockSendParamGetPoolBuildingDataListNotify param )
		{
			// Pool building list notify; its param type differs from the 19010 reply's, even
			// though both carry pool building lists.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19128 closes the get run of the building list notifies.
			string sendMockResponse = 19128 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19129 ][ CJsonMockSendParamAddLockBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_add_lock_building_data_list_notify( CJsonMockSendParamAddLockBuildingDataListNotify param )
		{
			// Add notify for lock buildings, starting the add run at 19129.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19129 frame with body L is 19129;L#.
			string sendMockResponse = 19129 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19130 ][ CJsonMockSendParamAddProductBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_add_product_building_data_list_notify( CJsonMockSendParamAddProductBuildingDataListNotify param )
		{
			// Add notify for product buildings.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19130 marks product building additions.
			string sendMockResponse = 19130 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19131 ][ CJsonMockSendParamAddPoolBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_add_pool_building_data_list_notify( CJsonMockSendParamAddPoolBuildingDataListNotify param )
		{
			// Add notify for pool buildings, the last of the add run.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19131 frame.
			string sendMockResponse = 19131 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19132 ][ CJsonMockSendParamDeleteLockBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_delete_lock_building_data_list_notify( CJsonMockSendParamDeleteLockBuildingDataListNotify param )
		{
			// Delete notify for lock buildings; no pool delete sender comes after the product one
			// here.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			// 19132 marks lock building deletions.
			string sendMockResponse = 19132 + ";" + sendMockResponse_B64 + "#";
			return this.mock_send( sendMockResponse );
		}
		// send : 
		// [ 19133 ][ CJsonMockSendParamDeleteProductBuildingDataListNotify(ジェイソンデータ) ]
		public bool mock_send_delete_product_building_data_list_notify( CJsonMockSendParamDeleteProductBuildingDataListNotify param )
		{
			// Delete notify for product buildings, the last sender in this part of the class.
			string sendMockResponse_JSON = CJSONDataManager.toJSONData( param );
			string sendMockResponse_B64  = Base64Encoder.Encode( sendMockResponse_JSON );
			string sendMockResponse = 19133 + ";" + sendMockResponse_B64 + "#";
			// Returns the mock_send result like every sender above; frames built here go nowhere
			// else.
			return this.mock_send( sendMockResponse );
		}
	};
};
