/*
 * Builds the town screen's objects: place tiles, balloons, clouds, coins, buildings, icons,
 * characters, planes, shadows and impatient effects. Prefab-based objects are cloned under fixed
 * parent objects; loaded objects are given the 3D camera and their parent's layer. Methods that
 * only clone return the component straight away, while those that load report back through an
 * onCreated callback. Awake must run first, because it caches the PlaceUI prefab that PlaceSize
 * and CreatePlaceUI read. CreateCharacter adds its steps to the MYPAGE SyncTask queue and then
 * starts that queue.
 */
using System;
using SydeRel;
using UnityEngine;
using Selsatia._3D;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Scenes.MyPage2
{
    [DisallowMultipleComponent]
    public sealed class TownUIFactory : CachableMonoBehaviour
    {
        [SerializeField] GameObject mIconUIParent;
        [SerializeField] GameObject mBalloonUIParent;
        [SerializeField] GameObject mCloudUIParent;
        [SerializeField] GameObject mCoinUIParent;

        [SerializeField] GameObject mIconGameObject;
        [SerializeField] BalloonUI mBalloonUI;

        [SerializeField] CloudUI mCloudUI;

        [SerializeField] Camera mCamera3D;
        [SerializeField] GameObject mPlaceUIParent;
        [SerializeField] GameObject mShadowParent;
        [SerializeField] GameObject mImpatientParent;

        [SerializeField] GameObject mCharacterParent;
        [SerializeField] GameObject mObstacleParent;
        [SerializeField] GameObject mPlaneParent;
        [SerializeField] GameObject mBuildingPlaneParent;
        [SerializeField] GameObject mBuildingPrefab;
        [SerializeField] GameObject mShadowPrefab;
        [SerializeField] GameObject mBuildingPrefabRoot;
        [SerializeField] GameObject mFrontPrefabRoot;
        [SerializeField] GameObject mFront3DPrefabRoot;
        [SerializeField] GameObject mImpatientPrefab;
        [SerializeField] GameObject mPlacePrefabObject;
        PlaceUI mPlacePrefab;

        public Camera Camera3D { get { return mCamera3D; } }
        /// <summary>
        /// Reads the cached prefab, so it is valid only after Awake has run.
        /// </summary>
        public Vector2 PlaceSize
        {
            get { return new Vector2(mPlacePrefab.Width, mPlacePrefab.Height); }
        }

        void Awake()
        {
            // Makes the 3D camera sort transparent objects by distance along its view direction
            // rather than by distance from the camera position.
            mCamera3D.transparencySortMode = TransparencySortMode.Orthographic;
            mPlacePrefab = mPlacePrefabObject.GetComponentWithLog<PlaceUI>();
            // Hides the prefab roots so the template objects under them do not render.
            mBuildingPrefabRoot.SetActive(false);
            mFrontPrefabRoot.SetActive(false);
            mFront3DPrefabRoot.SetActive(false);
        }

        GameObject Instantiate(GameObject original, GameObject parent)
        {
            GameObject gameObject = GameObjectUtils.Instantiate(original);
            // Clones the original and attaches the clone under the given parent.
            gameObject.SafeSetParent(parent);
            return gameObject;
        }

        public PlaceUI CreatePlaceUI(int row, int column, ClPlaceAreaMst mst)
        {
            GameObject gameObject = Instantiate(mPlacePrefab.GameObject, mPlaceUIParent);
            PlaceUI placeUI = gameObject.GetComponentWithLog<PlaceUI>();

            Vector3 basePos = new Vector3(mst.XPos, mst.YPos, mst.ZPos);
            Vector2 interval = new Vector2(mst.XPosInterval, mst.YPosInterval);
            // The master record supplies the grid origin and the gaps between tiles; the tile size
            // comes from the prefab.
            placeUI.SetGlobalPosition(CalcPlaceGlobalPos(row, column, mPlacePrefab.Width, mPlacePrefab.Height, basePos, interval));

            return placeUI;
        }

        /// <summary>
        /// Lays tiles out on a diamond grid. Each row step moves by (+half.x, -half.y), each column
        /// step by (+half.x, +half.y), and the whole grid is shifted by -size.x. For example, with
        /// width 100, height 50, zero interval and an origin of 0: size is (100, 50) and half is
        /// (50, 25), so row 1, column 1 gives x = 100 - 50 + 50 - 100 = 0 and y = 50 - 25 - 25 = 0,
        /// while row 1, column 0 gives (-50, -25).
        /// </summary>
        public static Vector3 CalcPlaceGlobalPos(int row, int column, float width, float height, Vector3 basePos, Vector2 interval)
        {
            Vector2 size = new Vector2(width, height);
            size.x += interval.x;
            size.y += interval.y;

            Vector2 halfSize = new Vector2(size.x * 0.5f, size.y * 0.5f);
            Vector3 placePosition = new Vector3(
                basePos.x + (size.x * row) - (row * halfSize.x) + (column * halfSize.x) - size.x,
                basePos.y + (size.y * column) - (row * halfSize.y) - (column * halfSize.y),
                basePos.z);

            // Adds y times OFFSET_ZPOS_POW to z, so tiles at different heights end up at different
            // depths.
            placePosition.z += placePosition.y * MyPageConst.OFFSET_ZPOS_POW;
            return placePosition;
        }

        public BalloonUI CreateBalloonUI()
        {
            BalloonUI balloonUI = Instantiate(mBalloonUI.gameObject, mBalloonUIParent).GetComponent<BalloonUI>();
            // Balloons need Init after cloning; clouds are returned without it.
            balloonUI.Init();

            return balloonUI;
        }

        public CloudUI CreateCloudUI()
        {
            CloudUI cloudUI = Instantiate(mCloudUI.gameObject, mCloudUIParent).GetComponent<CloudUI>();
            return cloudUI;
        }

        public void CreateDPCoin(Action<DPCoin> onCreated = null)
        {
            DPCoin dpCoin = new DPCoin();
            dpCoin.Create(mCoinUIParent, () =>
            {
                dpCoin.SetCamera(mCamera3D);
                onCreated.Call(dpCoin);
            });
        }

        /// <summary>
        /// The building object is cloned at once, but onCreated waits until its plane has loaded
        /// and been attached and positioned. With no building data, the callback fires without
        /// setting a sprite; otherwise it fires only after the sprite has changed.
        /// </summary>
        public void CreateBuildingUI(BuildingBaseData buildingData, Vector2 globalPos, float depth, GameObject parent, Action<BuildingUI> onCreated = null)
        {
            GameObject gameObject = Instantiate(mBuildingPrefab, parent);
            BuildingUI buildingUI = gameObject.GetComponentWithLog<BuildingUI>();

            CreateBuildingPlane((planeBase) =>
            {
                buildingUI.SetPlane(planeBase);
                buildingUI.SetGlobalPositionXY(new Vector2(globalPos.x, globalPos.y));

                if (buildingData == null)
                {
                    onCreated.Call(buildingUI);
                    return;
                }

                buildingUI.SetSprite(buildingData.BuildingId, onChanged: () =>
                {
                    onCreated.Call(buildingUI);
                });
            });
        }

        public IconUI CreateIconUI(Vector3 globalPos)
        {
            GameObject gameObject = Instantiate(mIconGameObject, mIconUIParent);
            IconUI iconUI = gameObject.GetComponentWithLog<IconUI>();
            Vector3 position = globalPos;
            // Passes y as z, so IconUI uses -y as its depth. For example, y = 100 gives depth -100
            // and y = 200 gives depth -200, so the lower icon draws in front.
            iconUI.SetLocalPosition(position.x, position.y, position.y);
            // New icons start hidden until PlayStart is called.
            iconUI.SetActive(false);

            return iconUI;
        }

        public Vector3 GetIconUIPos(Vector3 globalPos)
        {
            // Returns the input unchanged.
            Vector3 pos = globalPos;
            return pos;
        }

        /// <summary>
        /// Each queued step signals completion through onEnded. Steps are added in this order (load
        /// the model, set camera, shadow and layer, add the uniform for fielders, then call
        /// onCreated), and Play starts the queue.
        /// </summary>
        public void CreateCharacter(CHARACTER_MODEL_TYPE modelType, CHARACTER_MODEL_COLOR_TYPE colorType, int param, Action<TownCharacterBase> onCreated = null)
        {
            TownCharacterBase chara = modelType.CreateModel(colorType);

            // モデルを読み込む
            SyncTask.Add(TaskType.MYPAGE, (onEnded) => chara.Create(mCharacterParent, onEnded));

            // マテリアルをセットする
            SyncTask.Add(TaskType.MYPAGE, (onEnded) =>
            {
                chara.SetCamera(mCamera3D);
                chara.SetActiveShadow(false);
                // Gives the whole model the same layer as mCharacterParent.
                chara.Root.SetLayerRecursively(mCharacterParent.layer);

                onEnded.Call();
            });


            if (modelType == CHARACTER_MODEL_TYPE.FIELDER)
            {
                // ユニフォームを読み込んで再配置
                SyncTask.Add(TaskType.MYPAGE, (onEnded) =>
                {
                    // Fielders always get the home uniform, using the player's team logo and
                    // colour.
                    MODEL_UNIFORM_TYPE type = MODEL_UNIFORM_TYPE.HOME;
                    ClTeamLogoMst logo = MngPlayerInfo.TeamLogoMst;
                    ClTeamColorMst color = MngPlayerInfo.TeamColorMst;

                    MaterialManager.ChangeUniformMaterials(type, logo, color, chara, onCompleted: () =>
                    {
                        // Copies the materials only after the uniform change has completed.
                        chara.CopyMaterials();
                        onEnded.Call();
                    });
                });
            }

            // 生成した選手の処理
            SyncTask.Add(TaskType.MYPAGE, (onEnded) =>
            {
                // onCreated runs only after every earlier step has called onEnded.
                onCreated.Call(chara);
                onEnded.Call();
            });

            SyncTask.Play(TaskType.MYPAGE);
        }

        public void CreateObstacle(Action<PlaneBase> onCreated = null)
        {
            PlaneBase plabeBase = new PlaneBase();
            // Obstacles, ground planes and building planes differ only in their parent and layer,
            // and in the extra scale given to building planes.
            plabeBase.Create(mObstacleParent, () =>
            {
                plabeBase.SetCamera(mCamera3D);
                plabeBase.Root.SetLayerRecursively(mObstacleParent.layer);

                onCreated.Call(plabeBase);
            });
        }

        public void CreatePlane(Action<PlaneBase> onCreated = null)
        {
            PlaneBase plabeBase = new PlaneBase();
            plabeBase.Create(mPlaneParent, () =>
            {
                plabeBase.SetCamera(mCamera3D);
                plabeBase.Root.SetLayerRecursively(mPlaneParent.layer);

                onCreated.Call(plabeBase);
            });
        }

        public void CreateBuildingPlane(Action<PlaneBase> onCreated = null)
        {
            PlaneBase plabeBase = new PlaneBase();
            plabeBase.Create(mBuildingPlaneParent, () =>
            {
                // The building plane's scale is the product of the two settings.
                plabeBase.SetScale(MyPageSettings.Building_Scale * TownBuildingSettings.Scale);
                plabeBase.SetCamera(mCamera3D);
                plabeBase.Root.SetLayerRecursively(mBuildingPlaneParent.layer);

                onCreated.Call(plabeBase);
            });
        }

        public ShadowUI CreateShadowUI()
        {
            GameObject gameObject = Instantiate(mShadowPrefab, mShadowParent);
            return gameObject.GetComponentWithLog<ShadowUI>();
        }

        public void CreateImpatientEffect(Action<ImpatientEffect> onCreated = null)
        {
            // The effect's root is cloned straight away; the animation itself loads
            // asynchronously, and onCreated waits for it.
            ImpatientEffect impatientUI = new ImpatientEffect(Instantiate(mImpatientPrefab, mImpatientParent));
            impatientUI.Create(() =>
            {
                onCreated.Call(impatientUI);
            });
        }
    }
}
