/*
 * Models one line between two grid points, with an ID, both endpoints, a screen position and a
 * life value that Damage lowers and Recover raises. The line counts as alive while life is above
 * zero or while the invincible or fever flag is set. SetLife sets both Life and DefaultLife and
 * derives invincibility from the starting value.
 */
namespace Selsatia.Common.Users
{
    using UnityEngine;

    public class MapLineData
    {
        public MapLineData()
        {
            this.Life = 0;
            this.ID = 0;
            this.To = new LinePosData();
            this.From = new LinePosData();
        }

        public uint ID { get; private set; }

        public LinePosData To { get; private set; }

        public LinePosData From { get; private set; }

        public bool IsInvincible { get; private set; }

        public bool IsFever { get; private set; }

        public int Life { get; private set; }

        public int DefaultLife { get; private set; }

        public Vector2 GlobalPos { get; private set; }

        public bool IsEqualsRow =>
            (this.To.Row == this.From.Row);

        public bool IsEqualsColumn =>
            (this.To.Column == this.From.Column);

        /// <summary>
        /// A line is horizontal when both of its ends share a row.
        /// </summary>
        public bool IsHorizontal =>
            this.IsEqualsRow;

        public bool IsAlive =>
            ((this.Life > 0) || this.IsInvincible || this.IsFever);

        public void SetID(uint id)
        {
            this.ID = id;
        }

        public void SetPos(byte toRow, byte toColumn, byte fromRow, byte fromColumn)
        {
            this.To.Set(toRow, toColumn);
            this.From.Set(fromRow, fromColumn);
        }

        public void SetLife(int value)
        {
            this.DefaultLife = value;
            this.Life = value;
            // A negative starting life marks the line invincible, e.g. SetLife(-1) gives
            // IsInvincible true and therefore IsAlive true.
            this.SetIsInvincible(this.Life < 0);
        }

        public bool Damage(int damege)
        {
            // Life is floored at 0, e.g. life 2 hit for 5 becomes 0; the result reports a break
            // only for lines that are not invincible, and the fever flag does not affect it.
            this.Life = Mathf.Max(0, this.Life - damege);
            return ((this.Life <= 0) && !this.IsInvincible);
        }

        public void SetIsInvincible(bool isInvincible)
        {
            this.IsInvincible = isInvincible;
        }

        public void Recover(int value)
        {
            // No upper cap is applied, so life can go above DefaultLife.
            this.Life += value;
        }

        public void SetFever(bool isFever)
        {
            this.IsFever = isFever;
        }

        public void SetGlobalPos(Vector2 globalPos)
        {
            this.GlobalPos = globalPos;
        }
    }
}
