/*
 * Prints the type name, code and message of several Mistake objects, some of which name a file.
 */
#:project src
using lorvolia;

// This throws IndexOutOfRangeException when no command-line argument is given.
var name = args[0];
Mistake[] mistakes = {
    new NullDLLPointer(0), new PandaBlocked(name), new IncompatiblyCompilation(name), new NullEndPointer(),
    new IncompatiblyEndPointer(), new NullDelegatePointer(), new Mexception(new Exception("fallo de ejemplo")),
};
foreach (var m in mistakes)
    Console.WriteLine($"{m.GetType().Name} {m.Code}: {m.Message}");
