// Stand-in for the SCA framework's .NET bridge, the host's assembly, which no registry serves.
// It holds only the types that src/IDLTypesDotNetctc.cs uses, so the library builds and runs
// outside the host; the host's native CTC component implements SCAITessellator and SCAITessObject.
using System;

public class SCADotNetBridgeEnvironment2 {
}
namespace SCA
{
    public interface SCAIService {
    };
    public struct SCAResult {
    };
    public struct SCAFloat3DPoint {
        public Single m_x;
        public Single m_y;
        public Single m_z;
    };
    public class SCAFloat3DPointSequence:System.Collections.Generic.List<SCAFloat3DPoint> {
    }
    public class SCAUInt8Sequence:System.Collections.Generic.List<Byte> {
    }
    public class SCAUInt32Sequence:System.Collections.Generic.List<UInt32> {
    }
}
