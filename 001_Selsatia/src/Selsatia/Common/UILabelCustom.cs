/*
 * Extends NGUI's UILabel with a second and third text effect, each with its own style, distance
 * and color, and rebuilds the label mesh so that they appear. OnFill prints the glyphs and then
 * adds up to three outlines and at most one shadow. ApplyOutline performs the eight offset passes
 * of one outline, and ApplyShadow2 performs a single pass. The extra fields are serialized but
 * hidden from the default inspector, so they are set from code, as UILabelColor does.
 */
using UnityEngine;
namespace Selsatia.Common {
    /// <summary>
    /// シャドウを外から変えられるようにしてた
    /// </summary>
    [ExecuteInEditMode]
    public sealed class UILabelCustom : UILabel {
        [HideInInspector][SerializeField] private Effect mEffectStyle2;
        [HideInInspector][SerializeField] private Effect mEffectStyle3;

        [HideInInspector][SerializeField] private Vector2 mEffectDistance2 = Vector2.one;
        [HideInInspector][SerializeField] private Color mEffectColor2 = Color.black;

        [HideInInspector][SerializeField] private Vector2 mEffectDistance3 = Vector2.one;
        [HideInInspector][SerializeField] private Color mEffectColor3 = Color.black;

        public Effect effectStyle2 {
            get {
                return mEffectStyle2;
            }
            set {
                mEffectStyle2 = value;
            }
        }

        public Vector2 effectDistance2 {
            get {
                return mEffectDistance2;
            }
            set {
                mEffectDistance2 = value;
            }
        }


        public Color effectColor2 {
            get {
                return mEffectColor2;
            }
            set {
                mEffectColor2 = value;
                // Only this setter calls MarkAsChanged, so a new second color redraws the label at
                // once; the other setters only store their value.
                MarkAsChanged();
            }
        }

        public Effect effectStyle3 {
            get {
                return mEffectStyle3;
            }
            set {
                mEffectStyle3 = value;
            }
        }

        public Vector2 effectDistance3 {
            get {
                return mEffectDistance3;
            }
            set {
                mEffectDistance3 = value;
            }
        }


        public Color effectColor3 {
            get {
                return mEffectColor3;
            }
            set {
                mEffectColor3 = value;
            }
        }


        public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
            if (bitmapFont == null && trueTypeFont == null) return;

            // Vertices already in the lists before this label's text are never touched, because
            // every effect pass starts at this index.
            int offset = verts.size;
            Color col = color;
            col.a = finalAlpha;
            if (bitmapFont != null && bitmapFont.premultipliedAlphaShader) col = NGUITools.ApplyPMA(col);
            string text = processedText;
            int startIndex = verts.size;
            UpdateNGUIText();
            NGUIText.tint = col;
            NGUIText.Print(text, verts, uvs, cols);
            NGUIText.bitmapFont = null;
            ApplyOffset(verts, startIndex);
            // With a packed font shader no effect is drawn at all: the method returns right after
            // printing the text.
            if (bitmapFont != null && bitmapFont.packedFontShader) return;

            if (effectStyle == Effect.Outline) {
                // Outlines run in the order 1, 2, 3, and each starts at offset, so a later outline
                // rings everything already built. One glyph quad of 4 vertices becomes 36 after
                // one outline and 324 after two.
                ApplyOutline(verts, uvs, cols, offset, effectDistance, effectColor);
            }
            
            if (mEffectStyle2 == Effect.Outline) {
                ApplyOutline(verts, uvs, cols, offset, mEffectDistance2, mEffectColor2);
            }
            
            if (mEffectStyle3 == Effect.Outline) {
                ApplyOutline(verts, uvs, cols, offset, mEffectDistance3, mEffectColor3);
            }
            

            // At most one shadow pass runs. When both styles are Shadow, the second style's
            // distance and color replace the first's. The pass shifts everything built so far,
            // outlines included, by (x, -y).
            if (effectStyle == Effect.Shadow || mEffectStyle2 == Effect.Shadow) {
                var edist = effectDistance;
                var ecolor = effectColor;

                if (mEffectStyle2 == Effect.Shadow) {
                    edist = mEffectDistance2;
                    ecolor = mEffectColor2;
                }

                int end = verts.size;

                float x = edist.x;
                float y = edist.y;
                ApplyShadow2( verts, uvs, cols, offset, end, x, -y, ecolor );
            }
        }

        /// <summary>
        /// Each pass turns the range it gets into shifted, recolored copies and appends the
        /// untouched vertices after them. Moving offset to the old end makes the next pass work on
        /// those untouched vertices. Eight passes at (x,-y), (-x,y), (x,y), (-x,-y), (x,0), (0,y),
        /// (-x,0), (0,-y) leave eight colored copies with the text last, nine times the original
        /// vertex count.
        /// </summary>
        void ApplyOutline( BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, int offset, Vector2 edis, Color ecol ) {
            int end = verts.size;

            float x = edis.x;
            float y = edis.y;
            ApplyShadow2( verts, uvs, cols, offset, end, x, -y, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, -x, y, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, x, y, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, -x, -y, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, x, 0f, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, 0f, y, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, -x, 0f, ecol );

            offset = end;
            end = verts.size;
            ApplyShadow2( verts, uvs, cols, offset, end, 0f, -y, ecol );
        }

        /// <summary>
        /// For each vertex in [start, end), the original is appended to the lists and the one at
        /// index i is moved by (x, y) and recolored. The shadow therefore sits earlier in the lists
        /// than the text it belongs to.
        /// </summary>
        void ApplyShadow2( BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols,
                          int start, int end, float x, float y, Color ecol ) {

            Color c = ecol;
            // The effect color fades together with the label's overall alpha.
            c.a *= finalAlpha;

            Color32 col = (bitmapFont != null && bitmapFont.premultipliedAlphaShader) ?
                NGUITools.ApplyPMA( c ) : c;


            for (int i = start; i < end; ++i) {
                verts.Add( verts.buffer[i] );
                uvs.Add( uvs.buffer[i] );
                cols.Add( cols.buffer[i] );

                Vector3 v = verts.buffer[i];
                v.x += x;
                v.y += y;
                verts.buffer[i] = v;

                Color32 uc = cols.buffer[i];

                // Vertices that are already partly transparent pass that transparency on to the
                // shadow. For example, source alpha 128 with effect alpha 1 gives 128/255 ≈ 0.50.
                if ( uc.a != 255 ) {
                    Color cc = c;
                    cc.a = (uc.a / 255f) * c.a;
                    cols.buffer[i] = ( bitmapFont != null && bitmapFont.premultipliedAlphaShader ) ? NGUITools.ApplyPMA( cc ) : cc;
                }
                else cols.buffer[i] = col;

            }




        }

    }
}
