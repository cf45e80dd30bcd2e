// Stand-ins for Unity's Renderer, SkinnedMeshRenderer, Mesh and Texture: no rendering, only the
// state the game's scripts set and read.
using System;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public Boolean enabled { get; set; } = true;
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }

		/// <summary>Copies the current (here: the shared mesh's) vertices into the given mesh.</summary>
		public void BakeMesh(Mesh mesh)
		{
			mesh.vertices = sharedMesh == null ? new Vector3[0] : (Vector3[])sharedMesh.vertices.Clone();
		}
	}

	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
	}

	public class Texture : Object { }
}
