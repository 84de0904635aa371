/*
 * A serializable, read-only row for carousel entries: an int id, a CAROUSEL_TYPE, a texture path
 * and a scene string, set only through the constructor.
 */
using System;

namespace LordaNia
{
    [Serializable]
    public sealed class ClCarouselMst
    {
        /// <summary>
        /// Unlike the uint ids of the other rows, this id is a signed int, so it can hold negative
        /// values.
        /// </summary>
        [UnityEngine.SerializeField]
        private int _id;


        [UnityEngine.SerializeField]
        private global::CAROUSEL_TYPE _carouselType;


        [UnityEngine.SerializeField]
        private string _texturePath;


        [UnityEngine.SerializeField]
        private string _scene;


        /// <summary>
        /// Leaves id at 0, the type at its zero value and both strings null.
        /// </summary>
        public ClCarouselMst(){}


        public ClCarouselMst(int id, global::CAROUSEL_TYPE carousel_type, string texture_path, string scene)
        {
            _id = id;

            _carouselType = carousel_type;

            _texturePath = texture_path;

            _scene = scene;
        }


        public int Id {
            get {return _id;}
        }


        public global::CAROUSEL_TYPE CarouselType {
            get {return _carouselType;}
        }


        public string TexturePath {
            get {return _texturePath;}
        }


        public string Scene {
            get {return _scene;}
        }


        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this);
        }
    }
}
