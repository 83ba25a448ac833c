/*
 * A single-method contract: Build, which takes a flag saying whether to rebuild fully.
 */
using UnityEngine;

public interface Ferr2D_IPath {


	void Build(bool aFullRebuild);
}
