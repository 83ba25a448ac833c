/*
 * Seven cap collider shapes numbered 0 to 6, with Rectangle as the default.
 */
using UnityEngine;

public enum Ferr2D_CapColliderType {
	Rectangle = 0,
	Circle = 1,
	Connected = 2,
	ConnectedSharp = 3,
	IntersectionSharp = 4,
	IntersectionTop = 5,
	IntersectionEdge = 6
}
