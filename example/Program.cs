// The caller's part: the bridge loads the module, then a caller prepares the input of
// SCAITessellator.createTessellation. The host implements the tessellator, so none is called here.
using System;
using SCA;
using SCA.CTC;

// Setup runs first, ahead of every structure built below.
IDLTypesDotNetctcSetup.initLocations(new SCADotNetBridgeEnvironment2());

// The four nodes are the corners of a unit square in the z = 0 plane, at positions 0 to 3 in the
// order they are added. The element groups below refer to nodes by these positions.
MeshData mesh = new MeshData();
mesh.m_nodes = new SCAFloat3DPointSequence();
mesh.m_nodes.Add(new SCAFloat3DPoint { m_x = 0, m_y = 0, m_z = 0 });
mesh.m_nodes.Add(new SCAFloat3DPoint { m_x = 1, m_y = 0, m_z = 0 });
mesh.m_nodes.Add(new SCAFloat3DPoint { m_x = 1, m_y = 1, m_z = 0 });
mesh.m_nodes.Add(new SCAFloat3DPoint { m_x = 0, m_y = 1, m_z = 0 });
mesh.m_elemGroups = new ElementGroupSequence();
// m_numNodes equals the number of indices in each group: the quad walks corners 0, 1, 2, 3 around
// the square, and the triangle reuses 0, 1, 2 as one half of it.
mesh.m_elemGroups.Add(new ElementGroup { m_shape = ElementShape.QUADR, m_numNodes = 4, m_indices = new SCAUInt32Sequence { 0, 1, 2, 3 } });
mesh.m_elemGroups.Add(new ElementGroup { m_shape = ElementShape.TRIA, m_numNodes = 3, m_indices = new SCAUInt32Sequence { 0, 1, 2 } });

// 0.5 is the cosine of 60 degrees.
Options opts = new Options { m_decomposeQuads = true, m_cosDiscontAngle = 0.5f, m_splitMethod = SplitMethod.ALG_MIN_DISTANCE, m_maxSplits = 8 };

ElemFaceSequence faces = new ElemFaceSequence { new ElemFace { m_elemid = 1, m_faceidx = 0 }, new ElemFace { m_elemid = 2, m_faceidx = 1 } };
// Each edge points at one of the faces above, and its m_edgeidx picks an edge of that face.
EdgeDataSequence edges = new EdgeDataSequence { new EdgeData { m_elemface = faces[0], m_edgeidx = 0 }, new EdgeData { m_elemface = faces[1], m_edgeidx = 2 } };
// The second entry starts at index 4, after the first entry's range.
PrimEntrySequence prims = new PrimEntrySequence { new PrimEntry { m_index = 0, m_count = MAX_PRIMITIVES.value, m_prim = PrimType.QUAD }, new PrimEntry { m_index = 4, m_count = 1, m_prim = PrimType.TRI } };

// Prints 2 element groups and 4 nodes.
Console.WriteLine("element groups: " + mesh.m_elemGroups.Count + ", nodes: " + mesh.m_nodes.Count);
Console.WriteLine("options: decomposeQuads=" + opts.m_decomposeQuads + " cosDiscontAngle=" + opts.m_cosDiscontAngle
    + " splitMethod=" + opts.m_splitMethod + " maxSplits=" + opts.m_maxSplits);
// Each sequence prints as its items, each followed by a space, inside square brackets, as the
// tests check.
Console.WriteLine("element groups " + mesh.m_elemGroups.ToString());
Console.WriteLine("faces " + faces.ToString());
Console.WriteLine("edges " + edges.ToString());
Console.WriteLine("prims " + prims.ToString());
