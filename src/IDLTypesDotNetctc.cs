/*
 * Declares the data contract for a mesh tessellation service. An SCAITessellator takes MeshData
 * (node points plus groups of elements sorted by ElementShape) and an Options struct, and returns
 * an SCAITessObject. That object's query methods then hand out the Tessellation and the face,
 * edge, normal and primitive data for it. Each method returns an SCAResult and delivers its data
 * through out parameters. The structs use a fixed sequential layout, the List-based sequence
 * classes hold data of varying length, and integer constants from 10000 to 10006 and
 * MAX_PRIMITIVES complete the contract.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

public class IDLTypesDotNetctcSetup {
    public static void initLocations(SCADotNetBridgeEnvironment2 env)
    {
    }
}
namespace SCA
{
    namespace CTC
    {
        /// <summary>
        /// Each method reports its status in the returned SCAResult and passes its data back only
        /// through out parameters, so it gives back no value of its own.
        /// </summary>
        public interface SCAITessObject : SCAIService
        {
            SCAResult getTessellation(out Tessellation tess);
            SCAResult getFreeFaces(out ElemFaceSequence elemfaces);
            SCAResult getFreeFaceNormals(out SCAFloat3DPointSequence freefaceNormals);
            SCAResult getFreeEdges(out EdgeDataSequence edges);
            SCAResult getFeatureEdges(out EdgeDataSequence edges);
            /// <summary>
            /// Unlike the getters above, this takes caller-supplied input: a primitive type and an
            /// edge list, which may come from getFreeEdges or getFeatureEdges.
            /// </summary>
            SCAResult computeEdgeFlags(PrimType prim, EdgeDataSequence edges, out SCAUInt8Sequence flags);
            SCAResult getElementFaceMapping(PrimType prim, out ElemFaceSequence elemface);
            SCAResult getNodeSampling(PrimType prim, out SCAUInt8Sequence samples);
            SCAResult getPrimList(ElemFace ef, out PrimEntrySequence primlist);
            /// <summary>
            /// The batch form of getPrimList takes a whole ElemFaceSequence instead of one
            /// ElemFace, and fills two out sequences, indices and primlist.
            /// </summary>
            SCAResult getPrimLists(ElemFaceSequence ef, out SCAUInt32Sequence indices, out PrimEntrySequence primlist);
        };
        public interface SCAITessellator : SCAIService
        { 
            SCAResult getDefaultOptions(out Options opts);
            /// <summary>
            /// Options is a struct, so passing it here sends a copy. Editing the value returned by
            /// getDefaultOptions changes only the caller's copy until it is passed in.
            /// </summary>
            SCAResult createTessellation(MeshData mesh, Options opts, out SCAITessObject tess);     
        };
        /// <summary>
        /// Each member has an explicit value, so the numbers stay the same across the boundary even
        /// if members are reordered.
        /// </summary>
        public enum SplitMethod {
            ALG_DEFAULT = 0,
            ALG_MIN_DISTANCE = 1
        };
        /// <summary>
        /// Sequential layout with Pack=8 keeps fields in declaration order, aligned to at most 8
        /// bytes. Reordering, adding or retyping a field in this or any struct below changes the
        /// binary layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct ElemFace {
            public UInt32 m_elemid;
            /// <summary>
            /// A Byte face index limits each element to faces 0 through 255.
            /// </summary>
            public Byte m_faceidx;
        };
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct EdgeData {
            public ElemFace m_elemface;
            public Byte m_edgeidx;
        };
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct Options {
            public Boolean m_decomposeQuads;
            public Boolean m_computeEdgeFlags;
            public Boolean m_computeFreeEdges;
            public Boolean m_computeFeatureEdges;
            public Boolean m_checkDiscontinuity;
            public Single m_cosDiscontAngle;
            public Boolean m_useThreads;
            public SplitMethod m_splitMethod;
            public Boolean m_subdivide;
            /// <summary>
            /// Being a Byte, the split limit ranges from 0 to 255.
            /// </summary>
            public Byte m_maxSplits;
            public Single m_splitParam;
        };
        public class ElemFaceSequence:System.Collections.Generic.List<ElemFace> {
#pragma warning disable CS1591
            public ElemFaceSequence() : base() { }
            public ElemFaceSequence(int initialCapacity) : base(initialCapacity) { }
#pragma warning restore CS1591
            /// <summary>
            /// Builds the text by repeated concatenation, with one space after every element. An
            /// empty list gives "[]", and two elements x and y give "[x y ]". The same pattern is
            /// repeated in the sequence classes below.
            /// </summary>
            public override String ToString() {
                String result;
                result = "[";
                foreach (ElemFace e in this) 
                    result = result + e.ToString() + " ";
                result = result + "]";
                return result;
            }
        }
        public class EdgeDataSequence:System.Collections.Generic.List<EdgeData> {
#pragma warning disable CS1591
            public EdgeDataSequence() : base() { }
            public EdgeDataSequence(int initialCapacity) : base(initialCapacity) { }
#pragma warning restore CS1591
            public override String ToString() {
                String result;
                result = "[";
                foreach (EdgeData e in this) 
                    result = result + e.ToString() + " ";
                result = result + "]";
                return result;
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct Connectivity {
            public PrimType m_primType;
            public UInt32 m_numPrim;
            public SCAUInt8Sequence m_edgeFlags;
            public SCAUInt32Sequence m_indices;
        };
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct PrimEntry {
            public UInt32 m_index;
            public Byte m_count;
            public PrimType m_prim;
        };
        public class PrimEntrySequence:System.Collections.Generic.List<PrimEntry> {
#pragma warning disable CS1591
            public PrimEntrySequence() : base() { }
            public PrimEntrySequence(int initialCapacity) : base(initialCapacity) { }
#pragma warning restore CS1591
            public override String ToString() {
                String result;
                result = "[";
                foreach (PrimEntry e in this) 
                    result = result + e.ToString() + " ";
                result = result + "]";
                return result;
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct Tessellation {
            public SCAFloat3DPointSequence m_vertices;
            public SCAUInt32Sequence m_nodeIndices;
#pragma warning disable CS1591
            /// <summary>
            /// An array is a reference type, so copying a Tessellation value shares the same
            /// Connectivity array rather than duplicating it.
            /// </summary>
            public Connectivity[] m_connect;
#pragma warning restore CS1591
        };
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct ElementGroup {
            public ElementShape m_shape;
            public Byte m_numNodes;
            public SCAUInt32Sequence m_indices;
        };
        public class ElementGroupSequence:System.Collections.Generic.List<ElementGroup> {
#pragma warning disable CS1591
            public ElementGroupSequence() : base() { }
            public ElementGroupSequence(int initialCapacity) : base(initialCapacity) { }
#pragma warning restore CS1591
            public override String ToString() {
                String result;
                result = "[";
                foreach (ElementGroup e in this) 
                    result = result + e.ToString() + " ";
                result = result + "]";
                return result;
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack=8)]
        public struct MeshData {
            public SCAFloat3DPointSequence m_nodes;
            public ElementGroupSequence m_elemGroups;
        };
        /// <summary>
        /// Values 0 to 7 are fixed explicitly, and UNKNOWN_SHAPE sits last at 7.
        /// </summary>
        public enum ElementShape {
            MASS = 0,
            BAR = 1,
            TRIA = 2,
            QUADR = 3,
            TETRA = 4,
            PENTA = 5,
            HEXA = 6,
            UNKNOWN_SHAPE = 7
        };
        public enum PrimType {
            POINT = 0,
            LINE = 1,
            TRI = 2,
            QUAD = 3
        };
        /// <summary>
        /// Each code is a struct holding a single const, read as CTC_INVALID_PARAMETER.value.
        /// Together the seven codes fill 10000 to 10006 with no gaps.
        /// </summary>
        public struct CTC_INVALID_PARAMETER {
            public const int value = 10001;
        };
        public struct CTC_GENERAL {
            public const int value = 10000;
        };
        public struct CTC_INVALID_MESHDATA {
            public const int value = 10002;
        };
        public struct CTC_INVALID_OPTION {
            public const int value = 10003;
        };
        public struct CTC_UNKNOWN_EXCEPTION {
            public const int value = 10004;
        };
        public struct CTC_STD_EXCEPTION {
            public const int value = 10005;
        };
        public struct CTC_SCA_EXCEPTION {
            public const int value = 10006;
        };
        /// <summary>
        /// Its value, 4, equals the number of PrimType members, POINT through QUAD (0 to 3).
        /// </summary>
        public struct MAX_PRIMITIVES {
            public const byte value=4;
        };
    }
}
