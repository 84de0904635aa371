/*
 * Supplies a hard-coded list holding one TeamSnapData entry, together with the plain data class it
 * is built from.
 */
using System.Collections.Generic;

namespace Selsatia.Scenes.TeamSnap
{
    public static class TeamSnapConst
    {
        public static readonly List<TeamSnapData> List = new List<TeamSnapData>
        {
            new TeamSnapData
            {
                Name = "あああああ",

                LastModofyDate = 1438774075,

                Comment = "それっぽいこめんと3",

                IconSpriteName = "0004",
                
                TeamName = "さいつよちーむ",

                OwnerName = "私が本当のオーナーだ",

                TeamForce = 1192,
            }
        };
    }

    /// <summary>
    /// Public mutable fields with no checks; unset strings read as empty rather than null, and the
    /// two numbers read as 0.
    /// </summary>
    public class TeamSnapData
    {
        public string Name = string.Empty;

        public uint LastModofyDate;

        public string Comment = string.Empty;

        public string IconSpriteName = string.Empty;

        public string TeamName = string.Empty;

        public string OwnerName = string.Empty;

        public int TeamForce;

    }
}
