using System.IO;
using System.Linq;
using System.Windows.Forms;
using Communication;
using CyroTia;
using RobotHandLib;
using Xunit;

public class CyroTiaTests
{
    /// <summary>
    /// Gives each setting a chosen value, so that a read-back that fell back to defaults would
    /// likely differ.
    /// </summary>
    private static HandProperties SampleProperties()
    {
        HandProperties prop = new HandProperties();
        prop.Slaveid = HandProperties.slaveId.ID_7;
        prop.Baudrate = HandProperties.baudRate.BR_38400;
        prop.Terminal = HandProperties.terminal.OFF;
        prop.Inputport1 = HandProperties.InputPort.INPUT_HOME;
        prop.Inputport2 = HandProperties.InputPort.INPUT_STOP;
        prop.IOport3 = HandProperties.IOPort.INPUT_SEL2;
        prop.IOport4 = HandProperties.IOPort.OUTPUT_READY;
        prop.EcoMode = HandProperties.Option.OFF;
        return prop;
    }

    private static PointTable SampleTable()
    {
        PointTable table = new PointTable();
        // Only points 1 and 7 are changed, so a round trip also has to keep the untouched points
        // at their defaults.
        table.List[1].Position = 640;
        table.List[1].Time = 1200;
        table.List[7].PushPosition = -300;
        table.List[7].GripErrorHigh = 80;
        return table;
    }

    private static void AssertSameProperties(HandProperties expected, HandProperties actual)
    {
        // EcoMode is not in these arrays, so the CSV test asserts it separately.
        Assert.Equal(
            new object[] { expected.Slaveid, expected.Baudrate, expected.Terminal, expected.Inputport1, expected.Inputport2, expected.IOport3, expected.IOport4 },
            new object[] { actual.Slaveid, actual.Baudrate, actual.Terminal, actual.Inputport1, actual.Inputport2, actual.IOport3, actual.IOport4 });
    }

    private static void AssertSamePoints(PointTable expected, PointTable actual)
    {
        // Compares points by their register image, in list order, so anything that reaches the
        // registers must match.
        Assert.Equal(expected.List.Select(p => p.ToModbusArray()), actual.List.Select(p => p.ToModbusArray()));
    }

    [Fact]
    public void MainWindowShowsTheTableAndPropertiesAndConnects()
    {
        CommPortSetting setting = new CommPortSetting();
        setting.ComPort = HandCommTests.HandPort;
        CommPortSettingStorage.Write("commport.xml", setting);

        using (Form1 form = new Form1())
        {
            form.Show();
            DataGridView grid = form.Controls.OfType<DataGridView>().Single();
            PropertyGrid properties = form.Controls.OfType<PropertyGrid>().Single();
            // StatusStrip derives from ToolStrip, so it is excluded to find the single main tool
            // strip.
            ToolStrip tools = form.Controls.OfType<ToolStrip>().Single(t => !(t is StatusStrip));
            Assert.Equal(8, grid.Rows.Count);
            Assert.IsType<HandProperties>(properties.SelectedObject);
            // Read stays disabled until a connection is made.
            Assert.False(tools.Items["toolStripButtonRead"].Enabled);

            tools.Items["toolStripButtonConnect"].PerformClick();
            Assert.True(tools.Items["toolStripButtonRead"].Enabled);
            Assert.Equal("Disconnect", tools.Items["toolStripButtonConnect"].Text);
            // A second click on the same button disconnects, and Write is disabled again.
            tools.Items["toolStripButtonConnect"].PerformClick();
            Assert.False(tools.Items["toolStripButtonWrite"].Enabled);
            form.Close();
        }
        File.Delete("commport.xml");
    }

    [Fact]
    public void TableAndPropertiesWrittenToTheHandReadBack()
    {
        using (ConnectedHand c = new ConnectedHand())
        {
            PointTable table = SampleTable();
            HandProperties prop = SampleProperties();

            Assert.True(Form1.WriteHand(c.Hand, table, prop));
            // Point 1's block starts at holding 0x1100, and its first register holds the position,
            // 640.
            Assert.Equal(640, c.Slave.Holding[0x1100]);
            Assert.Equal(new short[] { 7, 8, 0, 0, 0, 0, 0, 1, 3, 7, 0x101 }, c.Slave.Holding.Skip(0x100).Take(11).ToArray());

            PointTable readTable = new PointTable();
            HandProperties readProp = new HandProperties();
            Assert.True(Form1.ReadHand(c.Hand, readTable, readProp));
            AssertSamePoints(table, readTable);
            AssertSameProperties(prop, readProp);
        }

        // A HandComm that was never started makes ReadHand return false.
        Assert.False(Form1.ReadHand(new HandComm(), new PointTable(), new HandProperties()));
    }

    [Fact]
    public void CsvFileReadsBackTheTableAndProperties()
    {
        string file = Path.GetTempFileName();
        PointTable table = SampleTable();
        HandProperties prop = SampleProperties();

        HandDataStore.WriteCsvFile(file, table, prop);
        PointTable readTable;
        HandProperties readProp;
        HandDataStore.ReadCsvFile(file, out readTable, out readProp);

        AssertSamePoints(table, readTable);
        AssertSameProperties(prop, readProp);
        Assert.Equal(HandProperties.Option.OFF, readProp.EcoMode);
        File.Delete(file);
    }

    [Fact]
    public void CsvFileWithoutPropertiesOrMissingGivesNulls()
    {
        string file = Path.GetTempFileName();
        // A null property set writes only the table.
        HandDataStore.WriteCsvFile(file, SampleTable(), null);
        PointTable readTable;
        HandProperties readProp;

        HandDataStore.ReadCsvFile(file, out readTable, out readProp);
        Assert.Equal(640, readTable.List[1].Position);
        Assert.Null(readProp);

        // An empty file and a missing file both give two nulls rather than an exception.
        File.WriteAllText(file, "");
        HandDataStore.ReadCsvFile(file, out readTable, out readProp);
        Assert.Null(readTable);
        Assert.Null(readProp);

        File.Delete(file);
        HandDataStore.ReadCsvFile(file, out readTable, out readProp);
        Assert.Null(readTable);
        Assert.Null(readProp);
    }

    [Fact]
    public void CsvFileWithShortRowsKeepsTheRest()
    {
        string file = Path.GetTempFileName();
        // Crafted file: the row 0,640 sets only point 0's position, and seven rows hold a single
        // field. A blank line then comes before a Baudrate section with one short row.
        File.WriteAllText(file, "-\n0,640\n" + string.Concat(Enumerable.Repeat("1\n", 7)) + "\nBaudrate\n6,3\n");
        PointTable readTable;
        HandProperties readProp;

        HandDataStore.ReadCsvFile(file, out readTable, out readProp);
        Assert.Equal(640, readTable.List[0].Position);
        // Fields that a short row leaves out stay at their defaults.
        Assert.Equal(0, readTable.List[0].GripErrorHigh);
        Assert.Equal(HandProperties.slaveId.ID_3, readProp.Slaveid);
        // Settings that the short properties row leaves out keep their default values.
        Assert.Equal(new HandProperties().Terminal, readProp.Terminal);
        File.Delete(file);
    }

    [Fact]
    public void CheckIOErrRefusesASignalOnTwoPorts()
    {
        HandProperties prop = new HandProperties();
        // A default HandProperties has no conflict, so the check returns true.
        Assert.True(prop.CheckIOErr());

        prop.Inputport2 = prop.Inputport1;
        Assert.False(prop.CheckIOErr());

        prop = new HandProperties();
        // The cast through int only works if InputPort and IOPort give a signal the same number.
        prop.IOport3 = (HandProperties.IOPort)(int)prop.Inputport1;
        Assert.False(prop.CheckIOErr());

        prop = new HandProperties();
        prop.IOport4 = prop.IOport3;
        Assert.False(prop.CheckIOErr());
    }
}
