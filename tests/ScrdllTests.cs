/*
 * These xUnit facts pin down the code and message that each Mistake type produces. Parameterless
 * constructors give fixed codes. The two pointer types that take an argument keep it, except that
 * 0 becomes -1. Types given a file name put it into their message, and Mexception copies the
 * message of the exception it wraps.
 */
namespace lorvolia {
    using System;
    using Xunit;
    public class ScrdllTests {
        [Fact]
        public void NullDLLPointerKeepsCodeButZero() {
            Assert.Equal(1, new NullDLLPointer().Code);
            // Zero is the value that gets replaced, and it becomes -1 rather than 0 or the default
            // 1.
            Assert.Equal(-1, new NullDLLPointer(0).Code);
            Assert.Equal(-5, new NullDLLPointer(-5).Code);
            Assert.Contains("librería dinámica", new NullDLLPointer().Message);
        }
        [Fact]
        public void PandaBlockedNamesFile() {
            // The object is typed as Mistake, so the checks read Code and Message through the base
            // properties.
            Mistake m = new PandaBlocked("a.dll");
            Assert.Equal(126, m.Code);
            // The trailing period means the name must be followed directly by '.'.
            Assert.Contains("fichero a.dll.", m.Message);
        }
        [Fact]
        public void IncompatiblyCompilationNamesFile() {
            Mistake m = new IncompatiblyCompilation("a.dll");
            Assert.Equal(193, m.Code);
            Assert.Contains("fichero a.dll no es compatible", m.Message);
        }
        [Fact]
        public void NullEndPointerKeepsCodeButZero() {
            Assert.Equal(2, new NullEndPointer().Code);
            Assert.Equal(-1, new NullEndPointer(0).Code);
            // A nonzero argument, whether positive or negative, is kept exactly as given.
            Assert.Equal(7, new NullEndPointer(7).Code);
            Assert.Contains("Punto de entrada", new NullEndPointer().Message);
        }
        [Fact]
        public void IncompatiblyEndPointerHasCode127() {
            Mistake m = new IncompatiblyEndPointer();
            Assert.Equal(127, m.Code);
            Assert.Contains("arquitectura incorrecta", m.Message);
        }
        [Fact]
        public void NullDelegatePointerHasCode3() {
            Mistake m = new NullDelegatePointer();
            Assert.Equal(3, m.Code);
            Assert.Contains("Punto de entrada", m.Message);
        }
        [Fact]
        public void MexceptionKeepsMessage() {
            // The test expects code 4 and the inner exception's message copied exactly, with
            // nothing added.
            Mistake m = new Mexception(new InvalidOperationException("roto"));
            Assert.Equal(4, m.Code);
            Assert.Equal("roto", m.Message);
        }
    }
}
