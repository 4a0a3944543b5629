// Writes a small result file to the path given, then opens it again and prints what it holds.
using System;
using Ixrivex.QuareTra;
using Ixrivex.QuareTra.VTFx;

if (args.Length != 1) {
  Console.Error.WriteLine("usage: WriteAndRead OUT.vtfx");
  return 1;
}
// Initialization must succeed before any file is created; a failure ends with exit code 1 like the
// other errors.
if (!VTFxComponent.initialize(new Instance())) return 1;

var settings = new FileSettings { ApplicationName = "WriteAndRead", CompressionLevel = 6 };
var file = new File();
if (!file.create(args[0], settings)) {
  Console.Error.WriteLine($"cannot create {args[0]}");
  return 1;
}
var database = new Database(file, "Model", file.unusedDatabaseId());
// NodeBlockId is set because a block left at its default of -1 fails checkValidity, and FileTests
// shows writeBlock rejecting such a block.
var block = new ElementBlock(1, false, false) { NodeBlockId = 1 };
var nodes = new IntArr();
for (int i = 0; i < 8; i++) nodes.Add(i);
block.addElement(ElementBlock.ElementType.HEXAHEDRONS, nodes);
database.writeBlock(block);
// The case refers to the database by its id, which the reading loop prints back through
// databaseId.
var fileCase = new Case(file, "Load case 1", file.unusedFileCaseId(), database.Id);
fileCase.addImage("preview", new Image(64, 48));
file.addUserTextFile("notes.txt", "Written by the example.");
// Closing ends the write; the same File object is then reused to open the path for reading.
file.close();

if (!file.open(args[0])) {
  Console.Error.WriteLine($"cannot open {args[0]}");
  return 1;
}
Console.WriteLine($"{args[0]}, written by {file.settings().ApplicationName}");
for (uint d = 0; d < file.DatabaseCount; d++) {
  Database db = file.database(d);
  Console.WriteLine($"database {db.Id} '{db.Name}'");
  for (uint b = 0; b < db.blockCount(Block.BlockType.ELEMENTS); b++) {
    // blockByIndex returns a Block; its raw handle is rewrapped as an ElementBlock with ownership
    // false, so this wrapper does not take ownership of the stored block.
    var read = new ElementBlock(Block.getCPtr(db.blockByIndex(Block.BlockType.ELEMENTS, b)).Handle, false);
    Console.WriteLine($"  element block {read.blockId()}: {read.ElementCount} element(s) of {read.elementGroupType(0)}");
  }
}
for (uint c = 0; c < file.FileCaseCount; c++) {
  Case fc = file.fileCase(c);
  Console.WriteLine($"case {fc.Id} '{fc.Name}' on database {fc.databaseId()}");
  for (uint i = 0; i < fc.ImageCount; i++)
    Console.WriteLine($"  image '{fc.imageName(i)}' {fc.image(i).Width}x{fc.image(i).Height}");
}
for (uint t = 0; t < file.UserTextFileCount; t++)
  Console.WriteLine($"text file '{file.userTextFileName(t)}': {file.userTextFileContent(t)}");
file.close();
return 0;
