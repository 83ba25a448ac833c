/*
 * Exposes a generated Mesh and its MeshFilter; Build takes a full-build flag.
 */
using UnityEngine;

namespace Ferr
{
    public interface IProceduralMesh
    {
        Mesh MeshData { get; }
        MeshFilter MeshFilter { get; }

        void Build(bool aFullBuild);
    }
}
