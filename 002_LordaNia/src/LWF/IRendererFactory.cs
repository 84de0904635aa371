/*
 * Contract for a factory that builds per-object renderers for bitmaps, text and particles of an
 * LWF, wraps each render pass in begin and end calls, and switches blend and mask modes.
 */
namespace LWF
{
	public interface IRendererFactory
	{
		Renderer ConstructBitmap (LWF lwf, int objId, Bitmap bitmap);
		Renderer ConstructBitmapEx (LWF lwf, int objId, BitmapEx bitmapEx);
		TextRenderer ConstructText (LWF lwf, int objId, Text text);
		Renderer ConstructParticle (LWF lwf, int objId, Particle particle);
		void Init (LWF lwf);
		void BeginRender (LWF lwf);
		void EndRender (LWF lwf);
		void Destruct ();
		void SetBlendMode (int blendMode);
		void SetMaskMode (int maskMode);
	}
}
