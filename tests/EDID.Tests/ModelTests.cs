using EDIDManager;
using Xunit;

namespace EDID.Tests {
    public class ModelTests {
        // A base block with manufacturer "DEL" (0x10AC), product 0x4321, serial 1000, week 12 of 2020.
        static byte[] Table() {
            var t = new byte[128];
            byte[] head = { 0, 255, 255, 255, 255, 255, 255, 0, 0x10, 0xAC, 0x21, 0x43, 0xE8, 0x03, 0, 0, 12, 30, 1, 4 };
            head.CopyTo(t, 0);
            return t;
        }

        [Fact]
        public void ParsedTableShowsItsFieldsAndEditsAreWrittenBack() {
            var editor = new EDID_Editor(Table());
            var vendor = editor.GetVendorProductIdentification();
            Assert.Equal("DEL", vendor.GetManufacturerName());
            Assert.Equal("4321", vendor.GetProductCode());
            Assert.Equal("1000", vendor.GetSerialNo());
            Assert.Equal("2020", vendor.GetYear());
            Assert.True(editor.IsHeaderValid());

            vendor.SetManufacturerName("ABC");
            vendor.SetYear("2021");
            byte[] output = Table();
            editor.GetEDIDEditor(ref output);
            var again = new EDID_Editor(output).GetVendorProductIdentification();
            Assert.Equal("ABC", again.GetManufacturerName());
            Assert.Equal("2021", again.GetYear());
            Assert.Equal("4321", again.GetProductCode());
        }
    }
}
