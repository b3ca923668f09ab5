// Stand-in for the handheld SDK's GPU layer (Sce.PlayStation.Core.Graphics): written from this project's callers. Calls are accepted and draw nothing; SwapBuffers keeps the 60 Hz pace.
using Sce.PlayStation.Core;

namespace Sce.PlayStation.Core.Graphics {
	public enum VertexFormat { Float2, Float3, Float4 }
	public enum DrawMode { Triangles, TriangleStrip }
	public enum PixelFormat { Rgba }
	public enum EnableMode { Blend }
	public enum BlendFuncMode { Add }
	public enum BlendFuncFactor { One, SrcAlpha, OneMinusSrcAlpha }

	public class FrameBuffer {
		public int Width { get { return 960; } }
		public int Height { get { return 544; } }
	}

	public class GraphicsContext : global::System.IDisposable {
		static readonly global::System.Diagnostics.Stopwatch clock = global::System.Diagnostics.Stopwatch.StartNew();
		public FrameBuffer Screen { get; } = new FrameBuffer();
		public void SetViewport(int x, int y, int w, int h) { }
		public void SetClearColor(float r, float g, float b, float a) { }
		public void Clear() { }
		public void Enable(EnableMode mode) { }
		public void SetBlendFunc(BlendFuncMode mode, BlendFuncFactor src, BlendFuncFactor dst) { }
		public void SetShaderProgram(ShaderProgram program) { }
		public void SetVertexBuffer(int index, VertexBuffer buffer) { }
		public void SetTexture(int index, Texture2D texture) { }
		/// <summary>
		/// Draws nothing, unlike the SDK, which renders the bound vertex buffers with the current
		/// shader and textures.
		/// </summary>
		public void DrawArrays(DrawMode mode, int first, int count) { }
		/// <summary>
		/// Shows no frame, unlike the SDK, which displays the drawn buffer. Here it only waits for
		/// the next sixtieth of a second on the shared stopwatch: at 40 ms elapsed, it waits until
		/// 50 ms.
		/// </summary>
		public void SwapBuffers() {
			long f = global::System.Diagnostics.Stopwatch.Frequency, next = (clock.ElapsedTicks * 60 / f + 1) * f / 60;
			long ms = (next - clock.ElapsedTicks) * 1000 / f - 1;
			if (ms > 0) global::System.Threading.Thread.Sleep((int)ms);
			while (clock.ElapsedTicks < next) global::System.Threading.Thread.Yield();
		}
		public void Dispose() { }
	}

	public class ShaderProgram : global::System.IDisposable {
		public ShaderProgram(string filename) { }
		public void SetUniformValue(int index, ref Matrix4 value) { }
		public void SetUniformValue(int index, float value) { }
		public void Dispose() { }
	}

	public class VertexBuffer : global::System.IDisposable {
		public int VertexCount { get; }
		public VertexBuffer(int vertexCount, params VertexFormat[] formats) { VertexCount = vertexCount; }
		public void SetVertices(int stream, float[] vertices) { }
		public void Dispose() { }
	}

	public class Texture2D : global::System.IDisposable {
		public int Width { get; }
		public int Height { get; }
		public Texture2D(int width, int height, bool mipmap, PixelFormat format) { Width = width; Height = height; }
		public void SetPixels(int level, byte[] pixels) { }
		public void Dispose() { }
	}
}
