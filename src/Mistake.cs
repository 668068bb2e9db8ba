/*
 * Carries the 64-bit code and the message that the Mistake types share.
 */
namespace lorvolia {
    using System;
    public class Mistake {
        public Int64 Code { get; set; }
        public string Message { get; set; }
    }
}
