/*
 * Describes one team color entry: an id, a logo color code, a selectable flag and the names of the
 * base sprite, uniform sprite and helmet, cap and shirt textures, all fixed at construction, plus
 * a check for the white logo color.
 */
using SydeRel;
using System;

namespace LordaNia
{
    [Serializable]
    public sealed class ClTeamColorMst
    {
        /// <summary>
        /// The logo color code that IsWhiteColorLogo treats as white; only an exact 0 matches.
        /// </summary>
        const int WHITE = 0;
/// <summary>
/// Private serialized fields behind get-only properties, so code can set them only through the
/// constructor, while Unity's serializer writes them directly.
/// </summary>
[UnityEngine.SerializeField] private uint      _id;
[UnityEngine.SerializeField] private string   _baseSpriteName;
[UnityEngine.SerializeField] private int     _logoColor;
[UnityEngine.SerializeField] private string   _uniformSpriteName;
[UnityEngine.SerializeField] private string   _helmetTextureName;
[UnityEngine.SerializeField] private string   _capTextureName;
[UnityEngine.SerializeField] private string   _homeShirtTextureName;
[UnityEngine.SerializeField] private string   _visitorShirtTextureName;
/// <summary>
/// Kept as a raw int and exposed unchanged through CanSelect.
/// </summary>
[UnityEngine.SerializeField] private int _canSelect;
        public ClTeamColorMst() {}
        public ClTeamColorMst(uint id, string base_sprite_name, int logo_color, string uniform_sprite_name, string helmet_texture_name, string cap_texture_name, string home_shirt_texture_name, string visitor_shirt_texture_name, int can_select)
        {
            _id = id;
            _baseSpriteName = base_sprite_name;
            _logoColor = logo_color;
            _uniformSpriteName = uniform_sprite_name;
            _helmetTextureName = helmet_texture_name;
            _capTextureName = cap_texture_name;
            _homeShirtTextureName = home_shirt_texture_name;
            _visitorShirtTextureName = visitor_shirt_texture_name;
            _canSelect = can_select;
        }
        public uint Id { get { return _id; } }
        public string BaseSpriteName { get { return _baseSpriteName; } }
        public int LogoColor { get { return _logoColor; } }
        public string UniformSpriteName { get { return _uniformSpriteName; } }
        public string HelmetTextureName { get { return _helmetTextureName; } }
        public string CapTextureName { get { return _capTextureName; } }
        public string HomeShirtTextureName { get { return _homeShirtTextureName; } }
        public string VisitorShirtTextureName { get { return _visitorShirtTextureName; } }
        public int CanSelect { get { return _canSelect; } }
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this); 
        }

        /// <summary>
        /// ロゴカラーが白色か？
        /// </summary>
        public bool IsWhiteColorLogo()
        {
            // Compares the stored code, not a Unity color, so a logo color of 1 or -1 returns
            // false.
            return LogoColor == WHITE;
        }
    }
}
