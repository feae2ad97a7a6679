using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GH13StreamParser.Tests {
    public class JobTests {
        [Fact]
        public void OpenListsTypedFramesInfoAndChart() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                Assert.Equal(24, s.Frames.RowCount);
                Assert.Equal("IBBPBBPBBPBBIBBPBBPBBPBB", string.Concat(s.Column(s.Frames, "FrameType")));
                Assert.Contains("Mode = 1080/25p", s.Info);
                Assert.Contains("TS Max Speed = 24,000,000 bps", s.Info);
            }
        }
    }
}
