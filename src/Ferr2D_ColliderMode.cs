/*
 * Chooses no collider (0), a 2D polygon, a 2D edge or a 3D mesh collider.
 */
using UnityEngine;


public enum Ferr2D_ColliderMode {
	None=0,
	Polygon2D = 1,
	Edge2D = 2,
	Mesh3D = 3
}
