/*
 * Keeps a private copy of the particle mesh and, before each camera renders the object, rewrites
 * its vertices so the shape faces that camera.
 */
using UnityEngine;

[RequireComponent (typeof (ParticleSystemRenderer))]
public class WFX_ParticleMeshBillboard : MonoBehaviour {
	//This script deforms mesh vertices relative to the mainCamera and Object rotations, so mesh will always face forward.

	private Mesh mesh;
	private Vector3[] vertices;
	private Vector3[] rvertices;

	void Awake()
	{
		// Cloning the mesh lets the per-render rewrite change only this renderer's copy, not the
		// mesh asset it came from.
		mesh = (Mesh)Instantiate(GetComponent<ParticleSystemRenderer>().mesh);
		GetComponent<ParticleSystemRenderer>().mesh = mesh;
		// The first vertices are kept as the fixed source for every rewrite, and rvertices is
		// sized once and then refilled on each render.
		vertices = new Vector3[mesh.vertices.Length];
		for (int i = 0; i < vertices.Length; i++)
			vertices[i] = mesh.vertices[i];

		rvertices = new Vector3[vertices.Length];
	}

	void OnWillRenderObject()
	{
		if (mesh == null || Camera.current == null)
		    return;

		Quaternion camRot = Quaternion.LookRotation(Camera.current.transform.forward, Camera.current.transform.up);
		Quaternion rotInv = Quaternion.Inverse(transform.rotation);
		
		for (int i = 0; i < rvertices.Length; i++)
		{
			// Each vertex is first turned to the camera's orientation, and then the object's own
			// rotation is undone, so after the transform the shape matches the camera.
			rvertices[i] = (camRot * vertices[i]);
			rvertices[i] = rotInv * rvertices[i];
		}
			
		mesh.vertices = rvertices;
	}
}
