/*
 * Tests the result-file API end to end on the native library. Each test writes a file under a
 * fresh temporary path through Write, then reopens it with Open and checks what comes back.
 * Hexahedrons builds a valid element block, and ReadBlock rewraps a stored block as an
 * ElementBlock. The tests cover component setup, file settings, formats and compression,
 * appending, user text files, databases, cases, images and property sets, and the failures of
 * each.
 */
using System;
using System.Linq;
using Ixrivex.QuareTra;
using Ixrivex.QuareTra.VTFx;
using Xunit;
using T = Ixrivex.QuareTra.VTFx.ElementBlock.ElementType;

public class FileTests {
  /// <summary>
  /// A new Guid per call keeps the paths of different tests and loop runs from colliding.
  /// </summary>
  static string NewPath() => System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".vtfx");

  // Creates a file, lets fill add to it, and closes it.
  static string Write(FileSettings settings, Action<File> fill) {
    string path = NewPath();
    var file = new File();
    Assert.True(file.create(path, settings));
    fill(file);
    Assert.True(file.close());
    return path;
  }

  static File Open(string path) {
    var file = new File();
    Assert.True(file.open(path));
    return file;
  }

  static ElementBlock Hexahedrons(int id, int count) {
    // NodeBlockId 1 makes the block pass checkValidity; ErrorPaths shows writeBlock rejecting a
    // block without it.
    var block = new ElementBlock(id, false, false) { NodeBlockId = 1 };
    var nodes = new IntArr();
    // i % 8 repeats nodes 0 to 7, so count = 2 gives 16 ints and two hexahedrons on the same
    // nodes.
    for (int i = 0; i < 8 * count; i++) nodes.Add(i % 8);
    Assert.True(block.addElements(T.HEXAHEDRONS, nodes));
    return block;
  }

  static ElementBlock ReadBlock(Database database, int id) =>
    new ElementBlock(Block.getCPtr(database.blockById(Block.BlockType.ELEMENTS, id)).Handle, false);

  [Fact]
  public void Component() {
    Assert.True(VTFxComponent.initialize(new Instance()));
    Assert.True(VTFxComponent.isInitialized());
    // The tests expect an evaluation setup with license number 0.
    Assert.True(VTFxComponent.isEvaluationVersion());
    Assert.Equal(0, VTFxComponent.licenseNumber());
    Assert.True(VTFxComponent.version() > 0);
    Assert.Matches(@"^\d+\.\d+\.\d+$", VTFxComponent.versionString().c_str());
    var configuration = new PropertySet("configuration");
    configuration.setValue("key", "value");
    VTFxComponent.internal_configureComponent(configuration);
    configuration.Dispose();
  }

  [Fact]
  public void SettingsAreKept() {
    var settings = new FileSettings();
    Assert.True(settings.Binary);
    Assert.False(settings.CreateDigitalSignature);
    Assert.Equal(0, settings.CompressionLevel);
    Assert.True(settings.Password.IsEmpty);
    settings.Binary = false;
    settings.CreateDigitalSignature = true;
    settings.CompressionLevel = 3;
    settings.VendorName = "Vendor";
    settings.ApplicationName = "App";
    settings.Password = "secret";
    Assert.Equal("Vendor", settings.VendorName.c_str());
    var file = new File();
    Assert.True(file.create(NewPath(), settings));
    // The file keeps the settings given to create, password included, while the file is open.
    FileSettings own = file.settings();
    Assert.False(own.Binary);
    Assert.True(own.CreateDigitalSignature);
    Assert.Equal(3, own.CompressionLevel);
    Assert.Equal("App", own.ApplicationName.c_str());
    Assert.Equal("secret", own.Password.c_str());
  }

  [Fact]
  public void WritingAndReading() {
    var settings = new FileSettings { VendorName = "Vendor", Password = "secret", CreateDigitalSignature = true };
    string path = Write(settings, file => {
      new Database(file, "Model", 1).writeBlock(Hexahedrons(1, 2));
      new Case(file, "Load", 1, 1);
    });
    Assert.True(File.isVTFxFile(path));
    File read = Open(path);
    Assert.Equal(1u, read.DatabaseCount);
    Assert.Equal(1u, read.FileCaseCount);
    Assert.Equal("Vendor", read.settings().VendorName.c_str());
    Assert.True(read.settings().CreateDigitalSignature);
    // After reopening, the password reads back empty, and the next line checks that its plain text
    // does not appear in the file.
    Assert.True(read.settings().Password.IsEmpty);
    Assert.DoesNotContain("secret", System.IO.File.ReadAllText(path));
    Assert.Equal(2u, ReadBlock(read.database(0), 1).ElementCount);
    Assert.True(read.close());
    // Closing an already closed file returns false.
    Assert.False(read.close());
  }

  [Fact]
  public void FormatsKeepTheData() {
    var text = new FileSettings { Binary = false };
    string textPath = Write(text, file => new Database(file, "Text", 1).writeBlock(Hexahedrons(1, 3)));
    // In text format every byte lies between 9 and 126, that is printable ASCII plus tab and line
    // breaks.
    Assert.DoesNotContain(System.IO.File.ReadAllBytes(textPath), b => b < 9 || b > 126);
    long[] sizes = new long[2];
    foreach (int level in new[] { 0, 9 }) {
      string path = Write(new FileSettings { CompressionLevel = level }, file => new Database(file, "Big", 1).writeBlock(Hexahedrons(4, 500)));
      // level / 9 maps level 0 to slot 0 and level 9 to slot 1.
      sizes[level / 9] = new System.IO.FileInfo(path).Length;
      ElementBlock block = ReadBlock(Open(path).database(0), 4);
      var nodes = new IntArr();
      Assert.True(block.elementGroup(0, nodes, null));
      Assert.Equal(4000, nodes.Count);
      // 500 hexahedrons give 4000 node entries, and entry 3999 is 3999 % 8 = 7.
      Assert.Equal(7, nodes[3999]);
    }
    Assert.True(sizes[1] < sizes[0]);
    Assert.Equal("Text", Open(textPath).database(0).Name.c_str());
  }

  [Fact]
  public void Appending() {
    string path = Write(null, file => new Database(file, "First", 1));
    var file = new File();
    Assert.True(file.openForAppend(path));
    // Database id 1 is already in the file, so the new database gets id 2, as checked below.
    new Database(file, "Second", file.unusedDatabaseId());
    // The database read from the existing file can still take blocks while the file is open for
    // appending.
    Assert.True(file.database(0).writeBlock(Hexahedrons(1, 1)));
    Assert.True(file.close());
    File read = Open(path);
    Assert.Equal(2u, read.DatabaseCount);
    Assert.Equal("Second", read.database(1).Name.c_str());
    Assert.Equal(2, read.database(1).Id);
    Assert.Equal(1u, read.database(0).blockCount(Block.BlockType.ELEMENTS));
  }

  [Fact]
  public void UserTextFiles() {
    string path = Write(null, file => {
      Assert.True(file.addUserTextFile("a.txt", "first"));
      // Non-ASCII text is stored and read back unchanged.
      Assert.True(file.addUserTextFile("b.txt", "zweite Größe"));
    });
    File read = Open(path);
    Assert.Equal(2u, read.UserTextFileCount);
    Assert.Equal("b.txt", read.userTextFileName(1).c_str());
    Assert.Equal("zweite Größe", read.userTextFileContent(1).c_str());
    // A past-the-end index gives an empty name rather than throwing.
    Assert.True(read.userTextFileName(2).IsEmpty);
  }

  [Fact]
  public void DatabasesAndBlocks() {
    string path = Write(null, file => {
      var database = new Database(file, "Model", 3);
      Assert.Equal(3, database.Id);
      Assert.Equal("Model", database.Name.c_str());
      // The free id is 1 while only 3 is taken, so it is not simply one past the highest id.
      Assert.Equal(1, file.unusedDatabaseId());
      Assert.True(database.writeBlock(Hexahedrons(5, 1)));
      Assert.True(database.writeBlock(Hexahedrons(6, 2)));
      Assert.Equal(2u, database.blockCount(Block.BlockType.ELEMENTS));
      Assert.Equal(0u, database.blockCount(Block.BlockType.NODES));
    });
    File read = Open(path);
    Database db = read.database(0);
    Assert.Null(read.database(1));
    // Index 1 is the second block written, with id 6.
    Block block = db.blockByIndex(Block.BlockType.ELEMENTS, 1);
    Assert.Equal(6, block.blockId());
    Assert.Equal(Block.BlockType.ELEMENTS, block.blockType());
    Assert.True(block.checkValidity());
    Assert.Equal(2u, ReadBlock(db, 6).ElementCount);
    Assert.Null(db.blockById(Block.BlockType.ELEMENTS, 7));
    Assert.Null(db.blockByIndex(Block.BlockType.ELEMENTS, 2));
  }

  [Fact]
  public void Cases() {
    string path = Write(null, file => {
      var first = new Case(file, "Static", 1, 1);
      first.Description = "Dead load";
      first.Name = "Static load";
      // With case 1 taken, the next free case id is 2.
      Assert.Equal(2, file.unusedFileCaseId());
      new Case(file, "Modal", 2, 1);
    });
    File read = Open(path);
    Assert.Equal(2u, read.FileCaseCount);
    Case c = read.fileCase(0);
    Assert.Equal(1, c.Id);
    Assert.Equal(1, c.databaseId());
    Assert.Equal("Static load", c.Name.c_str());
    Assert.Equal("Dead load", c.Description.c_str());
    Assert.Equal("Modal", read.fileCase(1).Name.c_str());
    Assert.Null(read.fileCase(2));
  }

  [Fact]
  public void ImagesAndSnapshot() {
    string path = Write(null, file => {
      var c = new Case(file, "Images", 1, 1);
      Assert.True(c.addImage("front", new Image(4, 3)));
      c.Snapshot = new Image(16, 9);
      // Collecting and running finalizers here checks that the snapshot survives losing the
      // temporary Image wrapper passed to the setter.
      GC.Collect();
      GC.WaitForPendingFinalizers();
      Assert.Equal(16u, c.Snapshot.Width);
    });
    Case read = Open(path).fileCase(0);
    Assert.Equal(1u, read.ImageCount);
    Assert.Equal("front", read.imageName(0).c_str());
    Assert.Equal(3u, read.image(0).Height);
    Assert.Null(read.image(1));
    // Past the last image, image gives null and imageName an empty string.
    Assert.True(read.imageName(1).IsEmpty);
    Assert.Equal(9u, read.Snapshot.Height);
  }

  [Fact]
  public void Properties() {
    string path = Write(null, file => {
      var c = new Case(file, "Props", 1, 1);
      Assert.Null(c.properties());
      var set = new PropertySet("material");
      set.setValue("name", "steel");
      var collection = new PropertySetCollection();
      collection.addPropertySet(set);
      Assert.True(c.setProperties(collection));
      // A null collection is rejected with false.
      Assert.False(c.setProperties(null));
    });
    PropertySetCollection read = Open(path).fileCase(0).properties();
    Assert.Equal(1u, read.Count);
    PropertySet set = read.propertySet(0);
    Assert.Equal("material", set.ClassType.c_str());
    Assert.Equal("steel", set.value("name").c_str());
    // A missing key reads as an empty value.
    Assert.True(set.value("density").IsEmpty);
    Assert.Null(read.propertySet(1));
  }

  [Fact]
  public void ErrorPaths() {
    Assert.False(VTFxComponent.initialize(null));
    Assert.False(new File().open(NewPath()));
    // NewPath() is used as a folder that does not exist, so create cannot make the file.
    Assert.False(new File().create(System.IO.Path.Combine(NewPath(), "missing-folder", "a.vtfx"), null));
    string other = NewPath();
    System.IO.File.WriteAllText(other, "not a result file");
    Assert.False(File.isVTFxFile(other));
    Assert.False(new File().open(other));

    string signed = Write(new FileSettings { CreateDigitalSignature = true }, file => file.addUserTextFile("a.txt", "some content"));
    byte[] bytes = System.IO.File.ReadAllBytes(signed);
    int at = Array.LastIndexOf(bytes, (byte)'s');
    // Changing one byte of the signed file makes open fail.
    bytes[at] = (byte)'S';
    System.IO.File.WriteAllBytes(signed, bytes);
    Assert.False(new File().open(signed));

    var file = new File();
    // A database cannot be made on a file that is neither created nor opened.
    Assert.Throws<ArgumentException>(() => new Database(file, "Closed", 1));
    Assert.True(file.create(NewPath(), null));
    var database = new Database(file, "Model", 1);
    // Reusing database id 1 throws.
    Assert.Throws<ArgumentException>(() => new Database(file, "Again", 1));
    Assert.Throws<ArgumentException>(() => new Case(null, "Null", 1, 1));
    // This empty block with NodeBlockId -1 is rejected; the next two lines show a block id can be
    // written only once per database.
    Assert.False(database.writeBlock(new ElementBlock(2, false, false)));
    Assert.True(database.writeBlock(Hexahedrons(1, 1)));
    Assert.False(database.writeBlock(Hexahedrons(1, 1)));
    // Empty names for text files and images are rejected.
    Assert.False(file.addUserTextFile("", "content"));
    Assert.False(new Case(file, "Case", 1, 1).addImage("", new Image(1, 1)));
    Assert.True(file.close());

    string path = Write(null, f => new Database(f, "Model", 1));
    File readOnly = Open(path);
    // A file opened with open is read-only: writing blocks, adding text files and making databases
    // all fail.
    Assert.False(readOnly.database(0).writeBlock(Hexahedrons(2, 1)));
    Assert.False(readOnly.addUserTextFile("a.txt", "content"));
    Assert.Throws<ArgumentException>(() => new Database(readOnly, "More", 2));
  }
}
