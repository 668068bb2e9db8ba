/*
 * Error types for loading a dynamic library and reaching its entry points, each setting the
 * inherited Code and a Spanish Message, so that every failure stage (load, blocked or incompatible
 * file, unknown entry point, delegate, wrapped exception) maps to its own Mistake subtype.
 */
namespace lorvolia {
    using System;
    public class NullDLLPointer : Mistake
    {
        public NullDLLPointer(Int64 code = 1) {
            // A zero code becomes -1, so Code is never zero: NullDLLPointer(0) stores -1, while
            // the default stores 1.
            this.Code = code != 0 ? code : -1;
            this.Message = "No se ha podido cargar la librería dinámica. Compruebe su instalación.";
        }
    }
    public class PandaBlocked : Mistake {
        public PandaBlocked(string name) {
            this.Code = 126;
            // A null name concatenates as empty text.
            this.Message = "No se puede cargar el fichero " + name + ". El archivo puede estar corrupto, faltar alguna dependencia o un bloqueo del antivirus";
        }
    }
    public class IncompatiblyCompilation : Mistake {
        public IncompatiblyCompilation(string name) {
            this.Code = 193;
            this.Message = "La compilación del fichero " + name + " no es compatible. Compruebe el tipo de compilación y la configuración del IIS x86/x64";
        }
    }
    public class NullEndPointer : Mistake {
        public NullEndPointer(Int64 code = 2) {
            // Same zero-to-minus-one rule, with default 2.
            this.Code = code != 0 ? code : -1;
            this.Message = "Punto de entrada en la librería desconocido";
        }
    }
    public class IncompatiblyEndPointer : Mistake {
        public IncompatiblyEndPointer() {
            this.Code = 127;
            this.Message = "Ha invocado un punto de entrada utilizando una arquitectura incorrecta";
        }
    }
    public class NullDelegatePointer : Mistake {
        public NullDelegatePointer() {
            this.Code = 3;
            // The text matches NullEndPointer, so only Code 3 tells them apart.
            this.Message = "Punto de entrada en la librería desconocido";
        }
    }
    public class Mexception : Mistake {
        public Mexception(Exception e) {
            this.Code = 4;
            // Only the wrapped exception's message survives, and its type and stack trace are
            // dropped.
            this.Message = e.Message;
        }
    }
}
