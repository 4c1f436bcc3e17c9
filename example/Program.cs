// The calling game's part: ask both licence checks for today's key.
System.Console.WriteLine($"Check(): \"{EvteTor.Check()}\"");
// Quotes around each result keep an empty answer visible in the output.
System.Console.WriteLine($"Check2(): \"{EvteTor.Check2()}\"");
