/*
 * Keeps track of the town screen's UI objects and places them on the grid. A single shared TownUI,
 * published through SetInstance, owns these collections, and Init must run before any Create, Find
 * or position call because it builds every table and list. Place tiles are created first, and each
 * is keyed by area, row and column. Buildings, roads, icons, items, obstacles and board characters
 * then take their positions from those place tiles, mostly looked up in area 1. Creation is
 * asynchronous: atlas loading and factory callbacks register each new object before calling the
 * optional onCreated. TownUITable maps each AreaData to one UI element, passes on its input events
 * with the area attached, and offers lookups, averaging and bulk operations.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using Selsatia.Data;
    using Selsatia.Manager;
    using Selsatia._3D;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using Selsatia.Common.Settings;
    using System.Collections;
    using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

    /// <summary>
    /// Serializable, with the SerializeField members below, so the factory and camera can be set in
    /// the Unity inspector on whichever component embeds this object.
    /// </summary>
    [Serializable]
    public sealed class TownUI
    {
        [SerializeField] private TownUIFactory mTownUIFactory;
        /// <summary>
        /// Used only by SmokeEffectList; SetNewCommerEffect takes its camera from the factory
        /// instead.
        /// </summary>
        [SerializeField] private Camera mCamera3D;

        public TownUIFactory TownUIFactory { get { return this.mTownUIFactory; } }


        public TownUITable<PlaceUI> PlaceUITable { get; private set; }

        public TownUITable<BuildingUI> BuildingUITable { get; private set; }

        public TownUITable<IconUI> IconUITable { get; private set; }


        public TownCharacterList TownCharacterList { get; private set; }

        public LeaveTownCharacterList LeaveTownCharacterList { get; private set; }

        public EvolveTownCharacterList ChangeTownCharacterList { get; private set; }

        public SugorokuCharacterList SugorokuCharacterList { get; private set; }


        public PlaneList ObstacleList { get; private set; }

        public PlaneList ItemList { get; private set; }

        public PlaneList OtherList { get; private set; }


        public CloudUIList CloudUIList { get; private set; }

        public DPCoinList DPCoinList { get; private set; }

        public SmokeEffectList SmokeEffectList { get; private set; }

        public NewComerEffect NewComerEffect { get; private set; }

        public static TownUI Instance { get { return mInstance; } }
        /// <summary>
        /// Written only by SetInstance, so Instance stays null until a caller publishes an object.
        /// </summary>
        private static TownUI mInstance;
        public static void SetInstance( TownUI instance )
        {
            mInstance = instance;
        }

        /// <summary>
        /// Each call replaces every table and list with a new empty one; objects registered before
        /// are dropped from tracking, not destroyed.
        /// </summary>
        public void Init()
        {
            PlaceUITable = new TownUITable<PlaceUI>();
            BuildingUITable = new TownUITable<BuildingUI>();
            IconUITable = new TownUITable<IconUI>();

            CloudUIList = new CloudUIList( TownUIFactory );

            TownCharacterList = new TownCharacterList( TownUIFactory );

            SugorokuCharacterList = new SugorokuCharacterList( TownUIFactory );

            LeaveTownCharacterList = new LeaveTownCharacterList();

            ChangeTownCharacterList = new EvolveTownCharacterList();

            ObstacleList = new PlaneList();

            ItemList = new PlaneList();

            OtherList = new PlaneList();

            DPCoinList = new DPCoinList( TownUIFactory );

            SmokeEffectList = new SmokeEffectList( mCamera3D );
        }

        public void SetNewCommerEffect( NewComerEffect effect )
        {
            NewComerEffect = effect;
            // The effect is given the factory's 3D camera as soon as it is stored.
            NewComerEffect.SetCamera( TownUIFactory.Camera3D );
        }

        public void CreatePlaceUI(
            IAreaData data,
            ClPlaceAreaMst placeAreaMst )
        {
            // Wraps the interface in an AreaData so the table is keyed by one concrete type.
            CreatePlaceUI( new AreaData( data ), placeAreaMst );
        }
        public void CreatePlaceUI(
            AreaData areaData,
            ClPlaceAreaMst placeAreaMst )
        {
            var townUI = TownUIFactory.CreatePlaceUI( areaData.mRow, areaData.mColumn, placeAreaMst );

            // The name carries area id, row and column, e.g. area 1, row 3, column 4 gives
            // "PlaceUI_1_3_4", which makes a tile easy to find in the hierarchy.
            townUI.SetGameObjectName( "PlaceUI_{0}_{1}_{2}".FormatWith( areaData.mAreaId, areaData.mRow, areaData.mColumn ) );
            // Dictionary.Add throws if an equal AreaData key is already present, so each cell must
            // be created only once.
            PlaceUITable.Add( areaData, townUI );
        }

        public void CreateRoadUI( IAreaData data, ClPlaceAreaMst placeAreaMst )
        {
            CreateRoadUI( new AreaData( data ), placeAreaMst );
        }
        public void CreateRoadUI( AreaData areaData, ClPlaceAreaMst mst )
        {
            // No road UI is made here; an existing RoadData only receives a global position, and
            // cells with no road are skipped.
            RoadData road = MngMyTownData.RoadInfo.FindAtAreaData( areaData );
            if ( road == null ) return;

            byte row = areaData.mRow;
            byte column = areaData.mColumn;
            Vector2 halfPlaceSize = TownUIFactory.PlaceSize * 0.5f;
            Vector2 delta = new Vector2( (float)mst.XPosInterval, (float)mst.YPosInterval );

            // Shifts x left by half a place width plus half the x interval; with a place width of
            // 100 and XPosInterval 20, x becomes XPos - 60.
            Vector3 markPos = new Vector3( mst.XPos - halfPlaceSize.x - (delta.x * 0.5f), mst.YPos, mst.ZPos );
            Vector2 offset = TownRoadSettings.OffsetScale;
            // The road settings scale half the place size to get the offset added to the computed
            // grid position.
            Vector3 gpos = TownUIFactory.CalcPlaceGlobalPos( row, column, halfPlaceSize.x * offset.x, halfPlaceSize.y * offset.y, markPos, delta );

            road.SetGlobalPosition( gpos );
        }

        /// <summary>
        /// The first PlaceData is the building's key, so placeDatas must not be empty and its first
        /// item must be the anchor cell. A building already registered there makes this a no-op.
        /// The building sits at the average position of all the cells it covers, and its depth is
        /// the average of theirs.
        /// </summary>
        public void CreateBuildingUI( BuildingBaseData buildingData, IEnumerable<PlaceData> placeDatas, Action onCreated )
        {
            var firstData = placeDatas.First();
            if ( BuildingUITable.IsExist( firstData ) ) return;

            var place = PlaceUITable.FindGameObject( firstData );
            var pos = PlaceUITable.CalcCenterPos( PlaceUITable.Find( placeDatas ) );
            var depth = PlaceUITable.CalcDepth( PlaceUITable.Find( placeDatas ) );

            TownUIFactory.CreateBuildingUI(
                buildingData,
                pos,
                depth,
                place,
                ( buildingUI ) =>
                {
                    // The building is registered only inside the callback, so the table holds only
                    // finished UIs.
                    BuildingUITable.Add( firstData, buildingUI );

                    // Non-square buildings are cut into one piece per cell, and each piece takes
                    // its render order from its own cell. With Width 1 and Height 3, isColumn is
                    // true and loop is 3, so the pieces map to (Row, Column), (Row, Column+1) and
                    // (Row, Column+2). With Width 2 and Height 1, the rows step instead.
                    if ( buildingData.Width != buildingData.Height )
                    {
                        buildingUI.Split( buildingData.Width, buildingData.Height );

                        bool isColumn = buildingData.Height > buildingData.Width;
                        int loop = Mathf.Max( buildingData.Width, buildingData.Height );

                        for ( int i = 0; i < loop; i++ )
                        {
                            int splitRow = isColumn == false ? buildingData.Row + i : buildingData.Row;
                            int splitColumn = isColumn ? buildingData.Column + i : buildingData.Column;

                            // First throws if a covered cell is missing from placeDatas.
                            var splitPlace = placeDatas.First( c => { return c.Row == splitRow && c.Column == splitColumn; } );
                            var placeUI = PlaceUITable.Find( splitPlace );

                            buildingUI.SetSplitRenderQueue( i, placeUI.GlobalPosition );
                        }
                    }

                    var iconPos = buildingUI.GlobalPosition;


                    // Most buildings lift the icon by their height times a constant; the TV lock
                    // building and tutorial buildings are not lifted.
                    if ( buildingData.BuildingId != BuildingIdSettings.LockBuilding_TV &&
                         buildingData.BuildingCategory != BUILDING_CATEGORY.TUTORIAL )
                    {
                        iconPos.y += buildingUI.Height * MyPageConst.OFFSET_HEIGHT_ICON;
                    }

                    if ( buildingData.BuildingId == BuildingIdSettings.LockBuilding_TV )
                    {
                        // The TV building gets a fixed icon offset in place of the height lift.
                        iconPos.x += MyPageSettings.Building_TV_Icon_OfsPos.x;
                        iconPos.y += MyPageSettings.Building_TV_Icon_OfsPos.y;
                    }

                    if ( buildingData.BuildingId == BuildingIdSettings.LockBuilding_TV )
                    {
                        // Only the TV building gets a custom collider radius and offset.
                        var scale = TownBuildingSettings.TVColliderScale;
                        buildingUI.SetColliderRadius( scale, TownBuildingSettings.TVColliderOfs );
                    }

                    // An icon already attached to the anchor cell is moved rather than replaced;
                    // otherwise a new icon is created and registered under the same cell.
                    var icon = firstData.IconUI;

                    if ( icon != null )
                    {
                        icon.SetLocalPosition( iconPos );
                    }
                    else
                    {
                        IconUITable.Add( firstData, TownUIFactory.CreateIconUI( iconPos ) );
                    }

                    // Runs after registration and icon placement, so the caller can safely look
                    // the building up.
                    onCreated.Call();
                } );
        }

        /// <summary>
        /// Each call adds one plane to ObstacleList, but only after the atlas has loaded and the
        /// factory callback has run.
        /// </summary>
        public void CreateObstacle( Action onCreated = null )
        {
            AtlasManager.LoadToAtlasName(
                MyPageSettings.Obstacle3D_UIAtlasName
                ,
                ( uiAtlas ) =>
                {
                    TownUIFactory.CreateObstacle(
                        ( planeBase ) =>
                        {
                            planeBase.SetScale( MyPageSettings.Obstacle3D_Scale );
                            planeBase.SetSprite( uiAtlas, MyPageSettings.Obstacle3D_SpriteName );
                            ObstacleList.Add( planeBase );

                            onCreated.Call();
                        } );
                }
                );
        }

        public void CreateItem( Action onCreated = null )
        {
            AtlasManager.LoadToAtlasName(
                MyPageSettings.Item3D_UIAtlasName
                ,
                ( uiAtlas ) =>
                {
                    // Items use the generic plane from the factory, while obstacles use the
                    // factory's dedicated obstacle method.
                    TownUIFactory.CreatePlane(
                        ( planeBase ) =>
                        {
                            planeBase.SetScale( MyPageSettings.Item3D_Scale );
                            planeBase.SetSprite( uiAtlas, MyPageSettings.Item3D_SpriteName );
                            ItemList.Add( planeBase );

                            onCreated.Call();
                        } );
                }
                );
        }

        public void CreateGoal( Action onCreated = null )
        {
            // A goal is an "other" plane built from the goal settings, so it lands in OtherList.
            CreateOther
            (
                MyPageSettings.Goal3D_UIAtlasName,
                MyPageSettings.Goal3D_SpriteName,
                MyPageSettings.Goal3D_Scale,
                () => { onCreated.Call(); }
            );
        }

        /// <summary>
        /// The general form behind CreateGoal: any atlas, sprite and scale, with the result added
        /// to OtherList.
        /// </summary>
        public void CreateOther( string atlasName, string spriteName, float scale, Action onCreated = null )
        {
            AtlasManager.LoadToAtlasName(
                atlasName
                ,
                ( uiAtlas ) =>
                {
                    TownUIFactory.CreatePlane(
                        ( planeBase ) =>
                        {
                            planeBase.SetScale( scale );
                            planeBase.SetSprite( uiAtlas, spriteName );
                            OtherList.Add( planeBase );

                            onCreated.Call();
                        } );
                }
                );
        }

        public void SetPositionItem( int index, byte row, byte column )
        {
            // The row and column must name a registered place in area 1; Find returns null
            // otherwise.
            var placeUI = PlaceUITable.Find( 1u, row, column );

            var offset = MyPageSettings.Item3D_OfsPos;
            ItemList.SetPosition( index, placeUI.GlobalPosition, offset );
        }

        public void SetPositionOther( int index, byte row, byte column, Vector3 ofs )
        {
            var placeUI = PlaceUITable.Find( 1u, row, column );

            // Assigning the Vector3 to a Vector2 drops its z component.
            Vector2 offset = ofs;
            OtherList.SetPosition( index, placeUI.GlobalPosition, offset );
        }

        public void StartMoveCharacter( int index, byte row, byte column, Action onEnded = null )
        {
            var placeUI = PlaceUITable.Find( 1u, row, column );

            // Moves a board character to the centre of the place tile; onEnded is passed through
            // to the list.
            SugorokuCharacterList.StartMove( index, placeUI.GlobalPosition, onEnded );
        }

        public void StartFrameInCharacter( int index, byte row, byte column, Action onEnded = null )
        {
            var placeUI = PlaceUITable.Find( 1u, row, column );

            // Like StartMoveCharacter, but uses the list's frame-in animation to reach the tile.
            SugorokuCharacterList.StartFrameIn( index, placeUI.GlobalPosition, onEnded );
        }

        public void StartMoveObstacle( int index, byte row, byte column, Action onEnded = null )
        {
            var placeUI = PlaceUITable.Find( 1u, row, column );

            var offset = MyPageSettings.Obstacle3D_OfsPos;

            var time = MyPageSettings.Obstacle3D_Time_Move;
            var easeType = MyPageSettings.Obstacle3D_EaseType_Move;
            // Duration and easing come from the obstacle settings, and the offset is added to the
            // place position.
            ObstacleList.StartMove( index, placeUI.GlobalPosition, offset, time, easeType, onEnded );
        }

        public void StartFrameInObstacle( int index, byte row, byte column, Action onEnded = null )
        {
            var placeUI = PlaceUITable.Find( 1u, row, column );

            var ofsFrameIn = MyPageSettings.Obstacle3D_FrameIn_OfsPos;
            var ofs = MyPageSettings.Obstacle3D_OfsPos;
            var time = MyPageSettings.Obstacle3D_Time_FrameIn;
            var easeType = MyPageSettings.Obstacle3D_EaseType_FrameIn;
            // Passes both a frame-in offset and the resting offset, so the list can animate from
            // one to the other at the tile.
            ObstacleList.StartFrameIn( index, placeUI.GlobalPosition, ofsFrameIn, ofs, time, easeType, onEnded );
        }

        public BuildingUI[] FindBuildingUIList( IEnumerable<BuildingBaseData> buildingBaseList )
        {
            // Buildings with no registered UI are dropped, so the array may be shorter than the
            // input.
            return buildingBaseList.Select( c => BuildingUITable.Find( c ) ).NotNull().ToArray();
        }

        public void SetBuildingGrayout( IEnumerable<BuildingBaseData> buildingBaseList, bool isGrayout )
        {
            var list = FindBuildingUIList( buildingBaseList );
            list.ForEach( c => { c.SetGrayout( isGrayout ); } );
        }

        public void ChangeBuildingAlpha( IList<BuildingBaseData> buindingList, float alpha )
        {
            // SetAlpha ignores buildings that have no UI.
            buindingList.ForEach( c => { BuildingUITable.SetAlpha( c, alpha ); } );
        }
        public void ChangeBuildingAlpha( IList<BuildingBaseData> buindingList, bool isHide )
        {
            // Hiding uses the minimum building alpha and showing uses the maximum, not 0 and 1.
            ChangeBuildingAlpha( buindingList, isHide ? MyPageConst.ALPHA_BUILDING_MIN : MyPageConst.ALPHA_BUILDING_MAX );
        }

        /// <summary>
        /// Lazily walks every cell of the rectangle in area 1, skips cells that have no place, and
        /// labels each cell by where it sits. Corners get LEFT, TOP, BOTTOM and RIGHT, edges get
        /// the diagonal names, and inner cells get CENTER. For x 2..4 and y 5..7: (2,5) is LEFT,
        /// (4,7) is RIGHT, (2,6) is TOP_LEFT, (3,5) is BOTTOM_LEFT and (3,6) is CENTER. In a
        /// one-cell-wide rectangle both min and max flags hold, so the corner tests checked first
        /// decide the label.
        /// </summary>
        public IEnumerable<RangeEffectData> GetRangeEffectDataList( Rectangle rect )
        {
            for ( int x = rect.x; x < rect.xMax; x++ )
            {
                for ( int y = rect.y; y < rect.yMax; y++ )
                {
                    bool isMinX = x == rect.x;
                    bool isMaxX = x == rect.xMax - 1;
                    bool isMinY = y == rect.y;
                    bool isMaxY = y == rect.yMax - 1;

                    var placeUI = PlaceUITable.Find( 1u, x, y );
                    if ( placeUI == null ) continue;

                    if ( isMinX && isMinY ) yield return new RangeEffectData( RangeEffectGroundType.LEFT, x, y, placeUI );
                    else if ( isMinX && isMaxY ) yield return new RangeEffectData( RangeEffectGroundType.TOP, x, y, placeUI );
                    else if ( isMaxX && isMinY ) yield return new RangeEffectData( RangeEffectGroundType.BOTTOM, x, y, placeUI );
                    else if ( isMaxX && isMaxY ) yield return new RangeEffectData( RangeEffectGroundType.RIGHT, x, y, placeUI );
                    else if ( isMinX ) yield return new RangeEffectData( RangeEffectGroundType.TOP_LEFT, x, y, placeUI );
                    else if ( isMaxX ) yield return new RangeEffectData( RangeEffectGroundType.BOTTOM_RIGHT, x, y, placeUI );
                    else if ( isMinY ) yield return new RangeEffectData( RangeEffectGroundType.BOTTOM_LEFT, x, y, placeUI );
                    else if ( isMaxY ) yield return new RangeEffectData( RangeEffectGroundType.TOP_RIGHT, x, y, placeUI );
                    else yield return new RangeEffectData( RangeEffectGroundType.CENTER, x, y, placeUI );
                }
            }
        }
    }

    /// <summary>
    /// Maps grid cells to UI elements of one kind and passes each element's input events on with
    /// its AreaData, so one handler serves every cell.
    /// </summary>
    public sealed class TownUITable<TValue> where TValue : TownBaseUI, ITutorialUI
    {
        private readonly Dictionary<AreaData, TValue> mTable = new Dictionary<AreaData, TValue>();

        /// <summary>
        /// True while any element in the table reports a press.
        /// </summary>
        public bool IsPress { get { return mTable.Any( c => { return c.Value.IsPress; } ); } }

        /// <summary>
        /// Every event starts with an empty handler, so raising it never meets a null delegate.
        /// </summary>
        public event Action<AreaData, bool> mPressed = ( a, b ) => { };
        public event Action<AreaData> mReleased = ( a ) => { };
        public event Action<AreaData> mHold = ( a ) => { };
        public event Action<AreaData, GameObject, bool> mDragOver = ( a, b, c ) => { };
        /// <summary>
        /// Release is allowed by default unless a subscriber adds a condition.
        /// </summary>
        public event Func<AreaData, bool> mCanRelease = _ => true;

        public void Add( IAreaData data, TValue value )
        {
            Add( new AreaData( data ), value );
        }

        public void Add( AreaData areaData, TValue value )
        {
            // Each element's handlers capture the AreaData it was added under, so events raised
            // later report the right cell.
            value.mPressed += ( isPress ) => { mPressed.Call( areaData, isPress ); };
            value.mReleased += () => { mReleased.Call( areaData ); };
            value.mHold += () => { mHold.Call( areaData ); };
            value.mDragOver += ( gObj, flg ) => { mDragOver( areaData, gObj, flg ); };
            value.mCanRelease += () => { return mCanRelease.All( areaData ); };

            mTable.Add( areaData, value );
        }

        /// <summary>
        /// Compares Unity instance IDs and returns null when no element owns the given GameObject.
        /// </summary>
        public TValue Find( GameObject gameObject )
        {
            var instanceId = gameObject.GetInstanceID();
            var exist = mTable.Any( c => { return c.Value.GameObject.GetInstanceID() == instanceId; } );
            return exist ? mTable.First( c => { return c.Value.GameObject.GetInstanceID() == instanceId; } ).Value : null;
        }

        public GameObject FindGameObject( IAreaData data )
        {
            return FindGameObject( data.AreaId, data.Row, data.Column );
        }
        public GameObject FindGameObject( uint areaId, byte row, byte column )
        {
            // The cell must be registered, because the element found here is dereferenced
            // directly.
            return Find( areaId, row, column ).GameObject;
        }
        public TValue Find( uint areaId, int row, int column )
        {
            // The casts to byte wrap values outside 0..255; for example, 256 becomes 0.
            return Find( areaId, (byte)row, (byte)column );
        }
        public TValue Find( IAreaData data )
        {
            return Find( data.AreaId, data.Row, data.Column );
        }
        public TValue Find( AreaData data )
        {
            return Find( data.mAreaId, data.mRow, data.mColumn );
        }
        /// <summary>
        /// A linear scan that returns the first key matching area, row and column, or null when
        /// none matches (TValue is always a class).
        /// </summary>
        public TValue Find( uint areaId, byte row, byte column )
        {
            var ret = default( TValue );

            foreach ( var item in mTable )
            {
                if ( item.Key.Equals( areaId, row, column ) == false ) continue;
                ret = item.Value;
                break;
            }

            return ret;
        }

        public TValue Find( PlaceData placeData )
        {
            return Find( placeData.AreaId, placeData.Row, placeData.Column );
        }

        /// <summary>
        /// Lazy, and it yields null for any cell that is not in the table.
        /// </summary>
        public IEnumerable<TValue> Find( IEnumerable<PlaceData> placeDatas )
        {
            foreach ( var placeData in placeDatas )
            {
                yield return Find( placeData.AreaId, placeData.Row, placeData.Column );
            }
        }

        /// <summary>
        /// Averages the x and y of the elements; for (10,20) and (30,40) the result is (20,30). The
        /// zero checks keep an empty input at zero rather than dividing 0 by 0.
        /// </summary>
        public Vector2 CalcCenterPos( IEnumerable<TValue> townUIs )
        {
            var avaragePos = Vector2.zero;
            var count = 0f;

            townUIs.ForEach( c =>
            {
                var pos = c.GlobalPosition;
                avaragePos += new Vector2( pos.x, pos.y );
                ++count;
            } );

            avaragePos.x = avaragePos.x == 0 ? 0 : avaragePos.x / count;
            avaragePos.y = avaragePos.y == 0 ? 0 : avaragePos.y / count;

            return avaragePos;
        }

        /// <summary>
        /// Each element's depth is Screen.height minus its y plus half the screen height; with a
        /// height of 1000 and y of 200 this gives 1300. The average is negated and scaled, so a
        /// smaller y gives a more negative value. An empty input returns 0.
        /// </summary>
        public float CalcDepth( IEnumerable<TValue> townUIs )
        {
            var avaragePos = 0f;
            var count = 0f;

            int height = Screen.height;
            float halfHeight = height * 0.5f;

            townUIs.ForEach( c =>
            {
                var depth = height - c.GlobalPosition.y + halfHeight;
                avaragePos += depth;
                ++count;
            } );

            return -( avaragePos == 0 ? 0 : avaragePos / count ) * MyPageConst.OFFSET_ZPOS_POW;
        }

        public void Remove( IAreaData data )
        {
            Remove( data.AreaId, data.Row, data.Column );
        }

        /// <summary>
        /// The cell must be registered; its game object is destroyed first and then the entry is
        /// removed.
        /// </summary>
        public void Remove( uint areaId, byte row, byte column )
        {
            var key = new AreaData();
            var value = default( TValue );

            foreach ( var item in mTable )
            {
                if ( item.Key.Equals( areaId, row, column ) == false ) continue;

                key = item.Key;
                value = item.Value;
                break;
            }

            value.DestroyGameObject();
            mTable.Remove( key );
        }

        public void SetAlphaAll( float alpha )
        {
            foreach ( var item in mTable )
            {
                item.Value.SetAlpha( alpha );
            }
        }

        public void SetAlpha( IAreaData data, float alpha )
        {
            SetAlpha( data.AreaId, data.Row, data.Column, alpha );
        }
        public void SetAlpha( uint areaId, byte row, byte column, float alpha )
        {
            var townUI = Find( areaId, row, column );
            if ( townUI == null ) return;

            townUI.SetAlpha( alpha );
        }

        public void SetVisibilityAll( bool isEnable )
        {
            foreach ( var item in mTable )
            {
                item.Value.SetVisibility( isEnable );
            }
        }

        public void BoxColliderAll( bool isEnable )
        {
            foreach ( var item in mTable )
            {
                item.Value.BoxCollider( isEnable );
            }
        }

        public bool IsExist( IAreaData data )
        {
            return IsExist( data.AreaId, data.Row, data.Column );
        }
        public bool IsExist( uint areaId, byte row, byte column )
        {
            var ret = false;

            foreach ( var item in mTable )
            {
                if ( item.Key.Equals( areaId, row, column ) == false ) continue;
                ret = true;
                break;
            }

            return ret;
        }

        /// <summary>
        /// Destroys every game object, then empties the table, so later lookups return null.
        /// </summary>
        public void DestroyAll()
        {
            foreach ( var item in mTable )
            {
                item.Value.DestroyGameObject();
            }
            mTable.Clear();
        }

        public void SetMainRangeEffect( RangeEffectGroundType type )
        {
            // Applies the same main range effect type to every element in the table.
            mTable.ForEach( c => { c.Value.SetMainRangeEffect( type ); } );
        }

        public void ClearSubRangeEffect()
        {
            mTable.ForEach( c => { c.Value.ClearSubRangeEffect(); } );
        }

        public void SetLayerRecursively( int layer )
        {
            // Sets the layer of every element and its children; RevertLayerRecursively undoes
            // this.
            mTable.ForEach( c => { c.Value.SetLayerRecursively( layer ); } );
        }

        public void RevertLayerRecursively()
        {
            mTable.ForEach( c => { c.Value.RevertLayerRecursively(); } );
        }

    }
}
