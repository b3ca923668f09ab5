/*
 * Draws one rectangle covering the whole stage in a single dark color, with its overall opacity
 * passed to the shader from the public alpha field. The constructor builds a four-vertex buffer
 * once, holding a unit square of 2D positions and the same RGBA color at each corner, and scales
 * it to STAGE_W by STAGE_H through sceneTransform. render binds the shared colored shader from
 * RendererUniversal, sets the scene matrix, the inherited screenMatrix and alpha as uniforms 0 to
 * 2, and draws the square as a triangle strip.
 */
using haxe.lang;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core;

namespace psm.display
{
	public class RendererFade : RendererUniversal
	{
		private VertexBuffer vertexBuffer;
		public float alpha = 1.0f;
		
		public RendererFade(Sprite sprite) : base(sprite)
		{
			float[] raw = new float[8];
			float[] colors = new float[16];
			int segment;
			int color; 
			
			// Corners in strip order (0,0), (0,1), (1,0), (1,1), so the two triangles cover the
			// unit square without a gap.
			raw[0] = 0; raw[1] = 0; raw[2] = 0; raw[3] = 1; raw[4] = 1; raw[5] = 0; raw[6] = 1; raw[7] = 1;
			
					
			segment=0;
			// Packed 0xRRGGBB value; each channel is shifted out, masked to one byte and divided
			// by 255, so a byte of 0xFF becomes 1.0.
			color = 0x090B0F;
			colors[segment++] = ((color >> 16) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  8) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  0) & 0xFF) / 255.0f;
			// Vertex alpha is fixed at 1; only the alpha field passed to the shader varies.
			colors[segment++] = 1.0f;

			colors[segment++] = ((color >> 16) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  8) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  0) & 0xFF) / 255.0f;
			colors[segment++] = 1.0f;

			colors[segment++] = ((color >> 16) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  8) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  0) & 0xFF) / 255.0f;
			colors[segment++] = 1.0f;

			colors[segment++] = ((color >> 16) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  8) & 0xFF) / 255.0f;
			colors[segment++] = ((color >>  0) & 0xFF) / 255.0f;
			colors[segment++] = 1.0f;
			
			// Stream 0 holds Float2 positions and stream 1 Float4 colors, matching the two
			// SetVertices calls that follow.
			vertexBuffer = new VertexBuffer(4, new VertexFormat[]{ VertexFormat.Float2, VertexFormat.Float4 }  );    
			vertexBuffer.SetVertices(0, raw );
			vertexBuffer.SetVertices(1, colors);
			
			// Scales x by STAGE_W and y by STAGE_H with no translation, so the unit square spans
			// the whole stage from the origin.
			sceneTransform = Matrix4.Transformation(new Vector3(0.0f, 0.0f, 0.0f), new Vector3((float)global::com.fennono.games.spaceblocks.Settings.STAGE_W, (float)global::com.fennono.games.spaceblocks.Settings.STAGE_H, 1.0f));
		}

		public override void render(GraphicsContext context) {			
			RendererUniversal.shaderColored.SetUniformValue(0, ref sceneTransform);
			RendererUniversal.shaderColored.SetUniformValue(1, ref screenMatrix);
			// Uniform indices 0, 1 and 2 must match the layout shaderColored expects.
			RendererUniversal.shaderColored.SetUniformValue(2, alpha);
			context.SetShaderProgram(RendererUniversal.shaderColored);
			context.SetVertexBuffer(0, vertexBuffer);
			// VertexCount is 4, giving two triangles.
			context.DrawArrays(DrawMode.TriangleStrip, 0, vertexBuffer.VertexCount);
		}

	}

}
