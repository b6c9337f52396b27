/*
 * Two things are pinned down here: the text format of every sequence's ToString, and the
 * marshalled byte layout of the structs exchanged with the host. The layout checks assert exact
 * sizes and field offsets, so reordering fields or changing a field's type makes them fail.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SCA.CTC;
using Xunit;

public class IDLTypesDotNetctcTests {
    /// <summary>
    /// An empty sequence must print "[]". With two items it must print "[a b ]", keeping the
    /// trailing space before the closing bracket. The helper takes List&lt;T&gt;, so it covers
    /// every sequence class derived from List.
    /// </summary>
    static void AssertPrints<T>(List<T> seq, T first, T second)
    {
        Assert.Equal("[]", seq.ToString());
        seq.Add(first);
        seq.Add(second);
        Assert.Equal("[" + first.ToString() + " " + second.ToString() + " ]", seq.ToString());
    }

    [Fact]
    public void SequencesPrintEachItemFollowedByASpaceInBrackets()
    {
        AssertPrints(new ElemFaceSequence(), new ElemFace { m_elemid = 1 }, new ElemFace { m_elemid = 2 });
        AssertPrints(new EdgeDataSequence(), new EdgeData { m_edgeidx = 1 }, new EdgeData { m_edgeidx = 2 });
        AssertPrints(new PrimEntrySequence(), new PrimEntry { m_count = 1 }, new PrimEntry { m_prim = PrimType.QUAD });
        AssertPrints(new ElementGroupSequence(), new ElementGroup { m_shape = ElementShape.TRIA }, new ElementGroup { m_shape = ElementShape.QUADR });
    }

    // Pack=8 never lowers these alignments; a Boolean marshals as a 4-byte BOOL, an enum as its Int32.
    [Fact]
    public void StructsKeepTheNativeLayoutSharedWithTheHost()
    {
        // ElemFace has two 4-byte fields, so m_faceidx sits at offset 4 and the struct is 8 bytes.
        Assert.Equal(8, Marshal.SizeOf<ElemFace>());
        Assert.Equal(4, (int)Marshal.OffsetOf<ElemFace>("m_faceidx"));

        // The 8-byte ElemFace is embedded first, which puts m_edgeidx at offset 8.
        Assert.Equal(12, Marshal.SizeOf<EdgeData>());
        Assert.Equal(8, (int)Marshal.OffsetOf<EdgeData>("m_edgeidx"));

        Assert.Equal(12, Marshal.SizeOf<PrimEntry>());
        Assert.Equal(4, (int)Marshal.OffsetOf<PrimEntry>("m_count"));
        Assert.Equal(8, (int)Marshal.OffsetOf<PrimEntry>("m_prim"));

        // Every Options field takes 4 bytes. The loop expects offsets 4 for i = 0 up to 36 for i =
        // 8, and m_splitParam at 40 ends the struct at 44.
        Assert.Equal(44, Marshal.SizeOf<Options>());
        string[] fields = { "m_computeEdgeFlags", "m_computeFreeEdges", "m_computeFeatureEdges", "m_checkDiscontinuity",
                            "m_cosDiscontAngle", "m_useThreads", "m_splitMethod", "m_subdivide", "m_maxSplits" };
        for (int i = 0; i < fields.Length; i++)
            Assert.Equal(4 * (i + 1), (int)Marshal.OffsetOf<Options>(fields[i]));
        Assert.Equal(40, (int)Marshal.OffsetOf<Options>("m_splitParam"));
    }
}
