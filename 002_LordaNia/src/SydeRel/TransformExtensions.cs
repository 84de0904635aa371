/*
 * Extension helpers for Unity Transforms: they set world scale, list direct children or whole
 * subtrees, look up objects by name or path, walk up the parent chain, destroy children and round
 * local values. Path lookup is the densest part. FindPath picks a start mode, and then _FindPath
 * and _FindPath_Deep call each other once per segment. Each of them uses _BeginFindPath to peel
 * off one name and to decide whether the next step searches direct children or anywhere below. The
 * path lookups compare names exactly and follow the first match in enumeration order, never
 * backtracking to a later sibling with the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SydeRel
{
    public static class TransformExtensions
    {
        /// <summary>
        /// ワールドスケールを設定する
        /// </summary>
        public static void SetLossyScale(this Transform This, Vector3 vecLossyScale)
        {
            // The parent's world scale is divided out per axis, so a parent lossyScale of (2, 4,
            // 1) and a target of (1, 1, 1) give a localScale of (0.5, 0.25, 1); without a parent,
            // local and world scale are the same.
            if (This.parent != null)
            {
                var lossyPScale = This.parent.lossyScale;
                vecLossyScale.x /= lossyPScale.x;
                vecLossyScale.y /= lossyPScale.y;
                vecLossyScale.z /= lossyPScale.z;
            }
            This.localScale = vecLossyScale;
        }

        public static Transform[] GetAllChild(this Transform This)
        {
            return This.GetAllChild(true);
        }

        /// <summary>
        /// 直接の子要素を取得する
        /// </summary>
        public static Transform[] GetAllChild(this Transform This, bool includeInactive)
        {
            var result = new List<Transform>();
            // With includeInactive the whole subtree is scanned, and the parent check below cuts
            // it back to direct children; otherwise the Transform itself is enumerated, which
            // yields its direct children. The parent check also drops This, which
            // GetComponentsInChildren includes.
            var enmChilds = (includeInactive) ? This.GetComponentsInChildren<Transform>(true) : (System.Collections.IEnumerable)This;
            foreach (Transform t in enmChilds)
            {
                if (t.parent == This)
                {
                    result.Add(t);
                }
            }
            return result.ToArray();
        }

        public static Transform[] GetAllChild_Deep(this Transform This)
        {
            return This.GetAllChild_Deep(true);
        }

        /// <summary>
        /// 孫要素まで全て取得する
        /// </summary>
        public static Transform[] GetAllChild_Deep(this Transform This, bool includeInactive)
        {
            // The array includes This itself as well as every descendant, so callers that want
            // only descendants have to skip it.
            return This.GetComponentsInChildren<Transform>(includeInactive);
        }

        public static Transform Find(this Transform This, string strName, bool includeInactive)
        {
            if (!includeInactive)
            {
                return This.Find(strName);
            }
            else
            {
                // unityのドキュメントを参照して、文字列の中にスラッシュがある時に再帰的に子要素を返せるように実装
                // http://docs.unity3d.com/Documentation/Components/class-Transform.html

                // スラッシュの位置
                var iIdx = strName.IndexOf('/');

                // スラッシュの手前の文字列
                var strName2 = (iIdx != -1) ? strName.Substring(0, iIdx) : strName;

                // 子要素を走査
                foreach (var t in This.GetAllChild())
                {
                    // Only the first direct child with the segment name is followed: for "A/B", if
                    // that first "A" has no "B", null is returned even when a later sibling "A"
                    // has one. Children come from GetAllChild(), so inactive ones are searched at
                    // every level.
                    if (t.name == strName2)
                    {
                        // スラッシュがあれば再帰的に検索
                        return (iIdx != -1) ? t.Find(strName.Substring(iIdx + 1), includeInactive) : t;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 親要素を上から走査して初めて見つかった物を返す
        /// </summary>
        public static Transform FindParent(this Transform This, string strName)
        {
            // unityのドキュメントを参照
            // http://docs.unity3d.com/Documentation/Components/class-GameObject.html

            for (var transform = This; transform != null; transform = transform.parent)
            {
                // The walk starts at This itself and climbs toward the root, so the nearest match
                // wins, and This is returned when its own name matches.
                if (transform.name == strName)
                {
                    return transform;
                }
            }
            return null;
        }

        public static Transform FindPath(this Transform This, string strPath)
        {
            return This.FindPath(strPath, false);
        }

        /// <summary>
        /// パスを指定して要素を取得する
        /// </summary>
        public static Transform FindPath(this Transform This, string strPath, bool includeInactive)
        {
            // An empty path returns null before any character is indexed.
            if (strPath.Length == 0)
            {
                return null;
            }

            // ルートから
            if (strPath.StartsWith("//"))
            {
                // A leading "//" means search anywhere below: "//A/B" becomes "A/B", and its first
                // segment is matched against This and every descendant. Any further leading
                // slashes are stripped as well.
                strPath = strPath.Remove(0, 2);
                while (strPath[0] == '/')
                {
                    strPath = strPath.Remove(0, 1);
                }
                return _FindPath_Deep(This, strPath, includeInactive);
            }

            return This._FindPath(strPath, includeInactive);
        }

        private static Transform _FindPath(this Transform This, string strPath, bool includeInactive)
        {
            var strName = String.Empty;
            var bDeep = false;
            if (!_BeginFindPath(This, ref strPath, out strName, out bDeep))
            {
                return null;
            }

            // Segments here match only direct children; with includeInactive the list comes from
            // GetAllChild(), otherwise from enumerating the Transform.
            var enmChilds = (includeInactive) ? This.GetAllChild() : (System.Collections.IEnumerable)This;
            foreach (Transform t in enmChilds)
            {
                if (t.name == strName)
                {
                    // 見つかった
                    if (strPath == null)
                    {
                        return t;
                    }

                    // 次の子を再帰的に検索
                    if (bDeep)
                    {
                        // A "//" after this segment hands the rest to a deep search rooted at the
                        // matched child, so "A//C" finds C anywhere under A.
                        return _FindPath_Deep(t, strPath, includeInactive);
                    }
                    else
                    {
                        return t._FindPath(strPath, includeInactive);
                    }
                }
            }
            return null;
        }

        private static Transform _FindPath_Deep(this Transform This, string strPath, bool includeInactive)
        {
            var strName = String.Empty;
            var bDeep = false;
            if (!_BeginFindPath(This, ref strPath, out strName, out bDeep))
            {
                return null;
            }

            // The candidates include This itself, so a deep step can match the node it starts
            // from.
            foreach (var t in This.GetAllChild_Deep(includeInactive))
            {
                if (t.name == strName)
                {
                    // 見つかった
                    if (strPath == null)
                    {
                        return t;
                    }

                    // 次の子を再帰的に検索
                    if (bDeep)
                    {
                        return t._FindPath_Deep(strPath, includeInactive);
                    }
                    else
                    {
                        return t._FindPath(strPath, includeInactive);
                    }
                }
            }
            return null;
        }

        private static bool _BeginFindPath(this Transform This, ref String strPath, out String strName, out Boolean bDeep)
        {
            // Peels the first segment off strPath. "A/B" gives name "A", rest "B", shallow; "A//B"
            // gives name "A", rest "B", deep; "A" gives name "A" and a null rest.
            var iIdx = strPath.IndexOf('/');
            if (iIdx != -1)
            {
                strName = strPath.Remove(iIdx);
            }
            else
            {
                strName = strPath;
            }

            if (iIdx != -1)
            {
                // A path that ends in the separator, such as "A/", has no next segment, so false
                // is returned and the caller reports no match.
                if (iIdx + 1 >= strPath.Length)
                {
                    bDeep = false;
                    return false;
                }
                else
                {
                    bDeep = strPath[iIdx + 1] == '/';
                    strPath = strPath.Remove(0, bDeep ? iIdx + 2 : iIdx + 1);
                }
            }
            else
            {
                bDeep = false;
                // A null rest marks the final segment; the callers check it to return the match
                // instead of descending further.
                strPath = null;
            }
            return true;
        }

        /// <summary>
        /// 子要素を全て破壊する
        /// </summary>
        public static void DestroyAllChild(this Transform transform)
        {
            // Unity defers Destroy until the end of the current frame, so the children are still
            // present until then. Inactive children are included, because the one-argument
            // GetAllChild passes true.
            var childs = GetAllChild(transform);
            foreach (var child in childs)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }

        /// <summary>
        /// コンポーネント直下の子要素を全て破壊する
        /// </summary>
        public static void DestroyAllChild(this Component component)
        {
            DestroyAllChild(component.transform);
        }

        public static T SafeGetComponentAtName<T>(this Transform transform, string name) where T : Component
        {
            // Null is returned when FindWithLog finds nothing; otherwise an existing T is reused,
            // or a new one is added to that object.
            var attrEventSourceNameTransform = transform.FindWithLog(name);
            if (attrEventSourceNameTransform == null)
            {
                return null;
            }
            var target = attrEventSourceNameTransform.GetComponent<T>();
            if (target == null)
            {
                target = attrEventSourceNameTransform.gameObject.AddComponent<T>();
            }
            return target;
        }

        public static Transform FindChildWithLog(this Transform self, string name)
        {
            // FindChild's result is returned as it is, null included.
            var child = self.FindChild(name);
            return child;
        }

        public static T FindChildComponent<T>(this Transform self, string name) where T : Component
        {
            return self.FindChild(name).GetComponent<T>();
        }

        public static T FindChildComponentWithLog<T>(this Transform self, string name) where T : Component
        {
            return FindChildWithLog(self, name).GetComponentWithLog<T>();
        }

        public static IEnumerable<Transform> GetAllParent(this Transform self)
        {
            // Yields lazily from the immediate parent up to the root; the transform itself is not
            // included, and a root transform yields nothing.
            var parent = self.parent;
            while (null != parent)
            {
                yield return parent;
                parent = parent.parent;
            }
        }

        public static string GetRootPath(this Transform self)
        {
            // The parents are reversed so that names run from the root down; StringUtils.Join
            // places "/" between them, and the transform's own name is appended after one more
            // "/".
            return
                StringUtils.Join("/",
                    self.GetAllParent().Reverse()
                        .Select(c => c.name)) + "/" + self.name;
        }

        public static void RoundLocalPosition(this Transform self)
        {
            Vector3 localPos = self.localPosition;
            // Mathf.Round goes to the nearest whole number, and a value exactly halfway goes to
            // the even one, so 2.5 becomes 2 and 3.5 becomes 4.
            localPos.x = Mathf.Round(localPos.x);
            localPos.y = Mathf.Round(localPos.y);
            localPos.z = Mathf.Round(localPos.z);
            self.localPosition = localPos;
        }

        public static void RoundLocalEulerAngles(this Transform self)
        {
            // Angles are rounded to whole degrees, so 44.6 becomes 45; they are read back from the
            // stored rotation, so they can differ from the values last assigned.
            Vector3 localAngle = self.localEulerAngles;
            localAngle.x = Mathf.Round(localAngle.x);
            localAngle.y = Mathf.Round(localAngle.y);
            localAngle.z = Mathf.Round(localAngle.z);
            self.localEulerAngles = localAngle;
        }

        public static void RoundLocalScale(this Transform self)
        {
            Vector3 localScale = self.localScale;
            // A component below 0.5 rounds to 0, so a scale of (0.4, 1, 1) becomes (0, 1, 1) and
            // flattens the object on x.
            localScale.x = Mathf.Round(localScale.x);
            localScale.y = Mathf.Round(localScale.y);
            localScale.z = Mathf.Round(localScale.z);
            self.localScale = localScale;
        }

        public static void Round(this Transform self)
        {
            // The three steps change separate properties, so their order has no effect on the
            // result.
            self.RoundLocalPosition();
            self.RoundLocalEulerAngles();
            self.RoundLocalScale();
        }
    }
}
