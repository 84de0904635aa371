/*
 * Exposes the values of the MyPageSettings asset as read-only static properties. The static
 * constructor loads the asset once through Resources.Load, the private field keeps it for the rest
 * of the run, and every getter returns the matching member of that object. No getter caches,
 * converts or validates anything, so each value is exactly what the asset holds, and any change
 * must be made in the asset. The upper-case bool members are forwarded like the rest, and this
 * class never reads them itself.
 */
using UnityEngine;
using SydeRel;


namespace Selsatia.Common.Settings
{
    public static class MyPageSettings
    {
        /// <summary>
        /// Assigned only in the static constructor. Because it is static readonly it can't be
        /// replaced later, so all getters share this one loaded object for the whole run.
        /// </summary>
        private static readonly _MyPageSettings _instance;

        /// <summary>
        /// Runs once, before the first member of the class is used. Resources.Load is part of
        /// Unity's main-thread API, so that first use has to happen on the main thread. If the
        /// constructor throws, C# raises a TypeInitializationException on that access and on every
        /// later access to the class.
        /// </summary>
        static MyPageSettings()
        {
            _instance = Resources.Load<_MyPageSettings>("MyPageSettings");
        }

        /// <summary>
        /// Like every upper-case bool here, this only passes the asset's value through; nothing in
        /// this class branches on it.
        /// </summary>
        public static bool TITLE_BASE
        { get { return _instance.TITLE_BASE; } }

        /// <summary>
        /// A plain float returned as stored. No range is enforced here, so zero or negative values
        /// reach callers unchanged.
        /// </summary>
        public static float DefaultScale
        { get { return _instance.DefaultScale; } }

        public static float SugorokuTownScale
        { get { return _instance.SugorokuTownScale; } }

        /// <summary>
        /// A Vector2. When a caller assigns it to a Vector3, Unity's implicit conversion sets z to
        /// 0, so depth has to come from elsewhere.
        /// </summary>
        public static Vector2 DefaultPos
        { get { return _instance.DefaultPos; } }

        public static Vector2 CenteringPos
        { get { return _instance.CenteringPos; } }

        public static float CenteringTime
        { get { return _instance.CenteringTime; } }

        public static bool TITLE_PRODUCT_ICON
        { get { return _instance.TITLE_PRODUCT_ICON; } }

        public static Vector2 Product_Icon_Loading_OfsPos
        { get { return _instance.Product_Icon_Loading_OfsPos; } }

        public static bool TITLE_DIALOG
        { get { return _instance.TITLE_DIALOG; } }

        /// <summary>
        /// A separate float from BuildingScaleOfDialog_Large below; this class does not choose
        /// between the two.
        /// </summary>
        public static float BuildingScaleOfDialog
        { get { return _instance.BuildingScaleOfDialog; } }

        public static float BuildingScaleOfDialog_Large
        { get { return _instance.BuildingScaleOfDialog_Large; } }

        /// <summary>
        /// Stored as a byte, so the asset can hold only 0 to 255 here.
        /// </summary>
        public static byte BuildingScaleOfDialog_Large_Target
        { get { return _instance.BuildingScaleOfDialog_Large_Target; } }

        /// <summary>
        /// A Unity Color with float channels, returned as stored. Nothing here blends or clamps the
        /// default and silhouette colors.
        /// </summary>
        public static Color Building_Default_Color
        { get { return _instance.Building_Default_Color; } }

        public static Color Building_Silhouette_Color
        { get { return _instance.Building_Silhouette_Color; } }

        public static float PageCount_Interval
        { get { return _instance.PageCount_Interval; } }

        public static bool TOWN_EFFECT
        { get { return _instance.TOWN_EFFECT; } }

        public static float TownEffectUI_Speed
        { get { return _instance.TownEffectUI_Speed; } }

        /// <summary>
        /// Top and bottom spaces are ints, unlike the float timings around them. No sign or range
        /// check is made.
        /// </summary>
        public static int TownEffectUI_EmptySpace_Top
        { get { return _instance.TownEffectUI_EmptySpace_Top; } }

        public static int TownEffectUI_EmptySpace_Bottom
        { get { return _instance.TownEffectUI_EmptySpace_Bottom; } }

        public static float TownEffectUI_Help_Time
        { get { return _instance.TownEffectUI_Help_Time; } }
        
        public static bool TOWN_STATUS_EFFECT
        { get { return _instance.TOWN_STATUS_EFFECT; } }

        /// <summary>
        /// StartPos and IntervalPos are independent Vector2 values. This class does no arithmetic
        /// on them, so any position built from a start plus steps is computed by callers.
        /// </summary>
        public static Vector2 TownStatusEffect_StartPos
        { get { return _instance.TownStatusEffect_StartPos; } }

        public static Vector2 TownStatusEffect_IntervalPos
        { get { return _instance.TownStatusEffect_IntervalPos; } }

        public static float TownStatusEffect_Interval_Sec
        { get { return _instance.TownStatusEffect_Interval_Sec; } }

        public static bool TOWN_SHOUT_EFFECT
        { get { return _instance.TOWN_SHOUT_EFFECT; } }

        public static Vector2 TownShoutEffect_OfsPos
        { get { return _instance.TownShoutEffect_OfsPos; } }

        public static bool TOWN_TV_EFFECT
        { get { return _instance.TOWN_TV_EFFECT; } }

        public static Vector2 TownTVEffect_OfsPos
        { get { return _instance.TownTVEffect_OfsPos; } }

        public static bool TOWN_TAP_EFFECT
        { get { return _instance.TOWN_TAP_EFFECT; } }

        public static Vector2 TapEffect_Icon_OfsPos
        { get { return _instance.TapEffect_Icon_OfsPos; } }

        public static bool COMBO_EFFECT
        { get { return _instance.COMBO_EFFECT; } }

        public static float ComboEffect_OffsetY
        { get { return _instance.ComboEffect_OffsetY; } }

        public static float ComboEffect_Other_OffsetY
        { get { return _instance.ComboEffect_Other_OffsetY; } }

        public static float ComboEffect_Other_IntervelX
        { get { return _instance.ComboEffect_Other_IntervelX; } }

        public static Vector2 ComboEffect_MoveOffset
        { get { return _instance.ComboEffect_MoveOffset; } }

        public static float ComboEffect_Time
        { get { return _instance.ComboEffect_Time; } }

        /// <summary>
        /// iTween.EaseType is the iTween library's enum of easing curves. This and every other
        /// EaseType member return the chosen curve unchanged, so a different curve is picked by
        /// editing the asset.
        /// </summary>
        public static iTween.EaseType ComboEffect_EaseType
        { get { return _instance.ComboEffect_EaseType; } }

        public static bool PARAM_RANK_UP_EFFECT
        { get { return _instance.PARAM_RANK_UP_EFFECT; } }

        public static float ParamRankUpEffect_OffsetY
        { get { return _instance.ParamRankUpEffect_OffsetY; } }

        public static bool LABEL_EFFECT
        { get { return _instance.LABEL_EFFECT; } }

        public static float LabelEffect_OffsetY
        { get { return _instance.LabelEffect_OffsetY; } }

        public static float LabelEffect_Height
        { get { return _instance.LabelEffect_Height; } }

        public static float LabelEffect_Time
        { get { return _instance.LabelEffect_Time; } }

        public static iTween.EaseType LabelEffect_EaseType
        { get { return _instance.LabelEffect_EaseType; } }

        public static bool SHINE_EFFECT
        { get { return _instance.SHINE_EFFECT; } }

        public static float ShineEffect_Time
        { get { return _instance.ShineEffect_Time; } }

        public static iTween.EaseType ShineEffect_EaseType
        { get { return _instance.ShineEffect_EaseType; } }

        public static Vector2 ShineEffect_DraftPointPos
        { get { return _instance.ShineEffect_DraftPointPos; } }

        public static Vector2 ShineEffect_SugorokuPointPos
        { get { return _instance.ShineEffect_SugorokuPointPos; } }

        public static Vector2 ShineEffect_PresentBoxPos
        { get { return _instance.ShineEffect_PresentBoxPos; } }

        public static bool EXCLAMATION_MARK
        { get { return _instance.EXCLAMATION_MARK; } }
        
        public static Vector2 ExclamationMark_Ofs
        { get { return _instance.ExclamationMark_Ofs; } }
        
        public static bool BUILDING_UPDATE
        { get { return _instance.BUILDING_UPDATE; } }

        public static float Building_Update_IntervalTime
        { get { return _instance.Building_Update_IntervalTime; } }

        public static Color Building_Color_Build_Enable
        { get { return _instance.Building_Color_Build_Enable; } }

        public static Color Building_Color_Build_Disable
        { get { return _instance.Building_Color_Build_Disable; } }

        /// <summary>
        /// The area id is an int, while the row and column below are bytes, so the type limits row
        /// and column to 0 to 255. Nothing here checks the three against each other.
        /// </summary>
        public static int Building_Build_AreaId
        { get { return _instance.Building_Build_AreaId; } }

        public static byte Building_Build_Row
        { get { return _instance.Building_Build_Row; } }

        public static byte Building_Build_Column
        { get { return _instance.Building_Build_Column; } }

        public static bool DRAG_ICON
        { get { return _instance.DRAG_ICON; } }
        
        /// <summary>
        /// No ordering between From and To is enforced here, so To may be smaller than From.
        /// </summary>
        public static float DragIcon_From
        { get { return _instance.DragIcon_From; } }

        public static float DragIcon_To
        { get { return _instance.DragIcon_To; } }
        
        public static float DragIcon_Time
        { get { return _instance.DragIcon_Time; } }
        
        public static iTween.EaseType DragIcon_EaseType
        { get { return _instance.DragIcon_EaseType; } }

        public static bool TITLE_DIM_3D
        { get { return _instance.TITLE_DIM_3D; } }

        public static float Dim3D_Depth_Center
        { get { return _instance.Dim3D_Depth_Center; } }

        public static float Dim3D_Depth_CenterPow
        { get { return _instance.Dim3D_Depth_CenterPow; } }

        public static bool TITLE_CHARACTER_3D
        { get { return _instance.TITLE_CHARACTER_3D; } }

        /// <summary>
        /// Each Character3D value is independent. Scale, offsets, the two timings and the two ease
        /// types are read separately and combined only by callers.
        /// </summary>
        public static float Character3D_Scale
        { get { return _instance.Character3D_Scale; } }

        public static Vector2 Character3D_OfsPos
        { get { return _instance.Character3D_OfsPos; } }

        public static float Character3D_Time_Move
        { get { return _instance.Character3D_Time_Move; } }

        public static iTween.EaseType Character3D_EaseType_Move
        { get { return _instance.Character3D_EaseType_Move; } }

        public static float Character3D_Time_FrameIn
        { get { return _instance.Character3D_Time_FrameIn; } }

        public static iTween.EaseType Character3D_EaseType_FrameIn
        { get { return _instance.Character3D_EaseType_FrameIn; } }

        public static Vector2 Character3D_FrameIn_OfsPos
        { get { return _instance.Character3D_FrameIn_OfsPos; } }

        public static float Character3D_InteriorAngle_Pow
        { get { return _instance.Character3D_InteriorAngle_Pow; } }

        public static Vector2 Character3D_Impatient_OfsPos
        { get { return _instance.Character3D_Impatient_OfsPos; } }

        public static Vector2 Character3D_Impatient_Balloon_OfsPos
        { get { return _instance.Character3D_Impatient_Balloon_OfsPos; } }

        public static bool TITLE_BUILDING_SCALE
        { get { return _instance.TITLE_BUILDING_SCALE; } }

        public static float Building_Scale
        { get { return _instance.Building_Scale; } }

        public static bool TITLE_ITEM_3D
        { get { return _instance.TITLE_ITEM_3D; } }

        public static float Item3D_Scale
        { get { return _instance.Item3D_Scale; } }

        public static Vector2 Item3D_OfsPos
        { get { return _instance.Item3D_OfsPos; } }

        /// <summary>
        /// Atlas and sprite names are plain strings. Nothing here looks them up, so a name missing
        /// from the atlas only shows when a caller uses it.
        /// </summary>
        public static string Item3D_UIAtlasName
        { get { return _instance.Item3D_UIAtlasName; } }

        public static string Item3D_SpriteName
        { get { return _instance.Item3D_SpriteName; } }

        public static bool TITLE_GOAL_3D
        { get { return _instance.TITLE_GOAL_3D; } }

        public static float Goal3D_Scale
        { get { return _instance.Goal3D_Scale; } }

        public static Vector2 Goal3D_OfsPos
        { get { return _instance.Goal3D_OfsPos; } }

        public static string Goal3D_UIAtlasName
        { get { return _instance.Goal3D_UIAtlasName; } }

        public static string Goal3D_SpriteName
        { get { return _instance.Goal3D_SpriteName; } }

        public static bool TITLE_EVENT_CHARA_3D
        { get { return _instance.TITLE_EVENT_CHARA_3D; } }

        public static float Event_Chara3D_Scale
        { get { return _instance.Event_Chara3D_Scale; } }

        public static Vector2 Event_Chara3D_OfsPos
        { get { return _instance.Event_Chara3D_OfsPos; } }

        public static bool TITLE_EVENT_CHARA_3D_KIYOHARA
        { get { return _instance.TITLE_EVENT_CHARA_3D_KIYOHARA; } }

        public static float Event_Chara3D_Kiyohara_Scale
        { get { return _instance.Event_Chara3D_Kiyohara_Scale; } }

        public static Vector2 Event_Chara3D_Kiyohara_OfsPos
        { get { return _instance.Event_Chara3D_Kiyohara_OfsPos; } }

        public static bool TITLE_OBSTACLE_3D
        { get { return _instance.TITLE_OBSTACLE_3D; } }

        public static float Obstacle3D_Scale
        { get { return _instance.Obstacle3D_Scale; } }

        public static Vector2 Obstacle3D_OfsPos
        { get { return _instance.Obstacle3D_OfsPos; } }

        public static string Obstacle3D_UIAtlasName
        { get { return _instance.Obstacle3D_UIAtlasName; } }

        public static string Obstacle3D_SpriteName
        { get { return _instance.Obstacle3D_SpriteName; } }

        public static float Obstacle3D_Time_Move
        { get { return _instance.Obstacle3D_Time_Move; } }

        public static iTween.EaseType Obstacle3D_EaseType_Move
        { get { return _instance.Obstacle3D_EaseType_Move; } }

        public static float Obstacle3D_Time_FrameIn
        { get { return _instance.Obstacle3D_Time_FrameIn; } }

        public static iTween.EaseType Obstacle3D_EaseType_FrameIn
        { get { return _instance.Obstacle3D_EaseType_FrameIn; } }

        public static Vector2 Obstacle3D_FrameIn_OfsPos
        { get { return _instance.Obstacle3D_FrameIn_OfsPos; } }

        public static bool TITLE_MOVE_LENGTH_PANEL
        { get { return _instance.TITLE_MOVE_LENGTH_PANEL; } }

        /// <summary>
        /// Alpha From and To are floats passed through unchanged; this class keeps them neither
        /// within 0 to 1 nor in order.
        /// </summary>
        public static float Move_Length_Alpha_From
        { get { return _instance.Move_Length_Alpha_From; } }

        public static float Move_Length_Alpha_To
        { get { return _instance.Move_Length_Alpha_To; } }

        public static float Move_Length_Alpha_Time
        { get { return _instance.Move_Length_Alpha_Time; } }

        public static iTween.EaseType Move_Length_EaseType
        { get { return _instance.Move_Length_EaseType; } }

        public static string Move_Length_Sprite_Name
        { get { return _instance.Move_Length_Sprite_Name; } }

        public static string Move_Length_Large_Sprite_Name
        { get { return _instance.Move_Length_Large_Sprite_Name; } }

        public static bool TITLE_PANEL_EFFECT_ANIME
        { get { return _instance.TITLE_PANEL_EFFECT_ANIME; } }

        public static float Panel_Effect_Alpha_Time
        { get { return _instance.Panel_Effect_Alpha_Time; } }

        public static iTween.EaseType Panel_Effect_Alpha_EaseType
        { get { return _instance.Panel_Effect_Alpha_EaseType; } }

        /// <summary>
        /// Min and Max are not checked against each other here. If the asset has Min above Max,
        /// callers receive them that way.
        /// </summary>
        public static float Panel_Effect_Alpha_Min
        { get { return _instance.Panel_Effect_Alpha_Min; } }

        public static float Panel_Effect_Alpha_Max
        { get { return _instance.Panel_Effect_Alpha_Max; } }

        public static float Panel_Effect_Alpha_Start_Time
        { get { return _instance.Panel_Effect_Alpha_Start_Time; } }

        public static float Panel_Effect_Alpha_End_Time
        { get { return _instance.Panel_Effect_Alpha_End_Time; } }

        public static string Move_Length_EffectUp_Sprite_Name
        { get { return _instance.Move_Length_EffectUp_Sprite_Name; } }

        public static string Move_Length_EffectUp_Large_Sprite_Name
        { get { return _instance.Move_Length_EffectUp_Large_Sprite_Name; } }

        public static bool TITLE_BUILDING_TV
        { get { return _instance.TITLE_BUILDING_TV; } }

        public static Vector2 Building_TV_Icon_OfsPos
        { get { return _instance.Building_TV_Icon_OfsPos; } }

        public static bool TITLE_PLACE
        { get { return _instance.TITLE_PLACE; } }
        
        public static Vector2 Place_Collider_Size_Stadium
        { get { return _instance.Place_Collider_Size_Stadium; } }

        public static bool TITLE_DRAFT
        { get { return _instance.TITLE_DRAFT; } }

        public static Vector2 Draft_OfsPos
        { get { return _instance.Draft_OfsPos; } }

        public static bool TITLE_SOUND
        { get { return _instance.TITLE_SOUND; } }

        /// <summary>
        /// The SE_TYPE value is forwarded from the asset as is; this class plays nothing.
        /// </summary>
        public static SE_TYPE Sound_SE_Balloon
        { get { return _instance.Sound_SE_Balloon; } }

        public static bool TITLE_MONTH_ICON_UI
        { get { return _instance.TITLE_MONTH_ICON_UI; } }

        public static float MonthIconRotateTime
        { get { return _instance.MonthIconRotateTime; } }

        public static iTween.EaseType MonthIconRotateEaseType
        { get { return _instance.MonthIconRotateEaseType; } }

        public static bool TITLE_MOVE_CAMERA
        { get { return _instance.TITLE_MOVE_CAMERA; } }

        /// <summary>
        /// From, Route and To are three separate Vector2 points, each with its own scale further
        /// down. Nothing here links a point to its scale, so keeping the three pairs consistent is
        /// done in the asset.
        /// </summary>
        public static Vector2 MoveCamera_From
        { get { return _instance.MoveCamera_From; } }

        public static Vector2 MoveCamera_Route
        { get { return _instance.MoveCamera_Route; } }

        public static Vector2 MoveCamera_To
        { get { return _instance.MoveCamera_To; } }

        /// <summary>
        /// Zoom and slide each have their own time and ease type; this class does not combine them
        /// into one sequence.
        /// </summary>
        public static float MoveCamera_ZoomTime
        { get { return _instance.MoveCamera_ZoomTime; } }

        public static float MoveCamera_SlideTime
        { get { return _instance.MoveCamera_SlideTime; } }

        public static iTween.EaseType MoveCamera_ZoomEaseType
        { get { return _instance.MoveCamera_ZoomEaseType; } }

        public static iTween.EaseType MoveCamera_SlideEaseType
        { get { return _instance.MoveCamera_SlideEaseType; } }

        public static float MoveCamera_From_Scale
        { get { return _instance.MoveCamera_From_Scale; } }

        public static float MoveCamera_Route_Scale
        { get { return _instance.MoveCamera_Route_Scale; } }

        public static float MoveCamera_To_Scale
        { get { return _instance.MoveCamera_To_Scale; } }

        public static bool TITLE_RADER_CHART
        { get { return _instance.TITLE_RADER_CHART; } }

        /// <summary>
        /// An int, unlike the float base and border line that follow. Nothing here checks it
        /// against the others or keeps it positive.
        /// </summary>
        public static int RaderChartLength
        { get { return _instance.RaderChartLength; } }
        
        public static float RaderChartBase
        { get { return _instance.RaderChartBase; } }
        
        public static float RaderChartBoderLine
        { get { return _instance.RaderChartBoderLine; } }
        
        public static iTween.EaseType RaderChartEaseType
        { get { return _instance.RaderChartEaseType; } }

        public static bool TITLE_CHANGE_TOWN_VIEW
        { get { return _instance.TITLE_CHANGE_TOWN_VIEW; } }

        /// <summary>
        /// A float forwarded as stored; no range is enforced here.
        /// </summary>
        public static float ChangeTownViewRate
        { get { return _instance.ChangeTownViewRate; } }
    }
}
