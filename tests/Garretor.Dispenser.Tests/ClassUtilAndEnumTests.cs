/*
 * Checks two helpers: ClassUtil.CopyByName, which copies property values from one object onto
 * another, and GetDescription, which turns an enum value into display text. The copy test uses an
 * entity/model pair for alarms and another for alarm logs. The enum test covers two members that
 * have a description and one that falls back to its own name.
 */
using System;
using Garretor.Dispenser.Alarms;
using Garretor.Dispenser.Entities.Alarms;
using Garretor.Dispenser.Enums;
using Xunit;

namespace Garretor.Dispenser.Tests
{
    public class ClassUtilAndEnumTests
    {
        [Fact]
        public void CopyByName_CopiesSameNameAndTypeOnly()
        {
            // Each property set here has a counterpart of the same name on AlarmModel, so the
            // assertion expects all six values to arrive on the model.
            var alarm = new AlarmEntity { Id = 7, Type = 3, AlarmId = "A001", TitleCN = "轴报警", ResetAddress = "00-11", ALCD = 2 };
            var model = new AlarmModel();
            ClassUtil.CopyByName(alarm, model);
            Assert.Equal((7L, (byte)3, "A001", "轴报警", "00-11", (byte)2), (model.Id, model.Type, model.AlarmId, model.TitleCN, model.ResetAddress, model.ALCD));

            var time = new DateTime(2026, 12, 1, 8, 0, 0);
            var log = new AlarmLogEntity { Type = 5, AlarmId = "A002", Status = AlarmStatus.Reset, CreationTime = time };
            // The log's Type holds the number 5 while the model's Type is the text "轴报警". The
            // assertion expects that text to survive, so a same-named property of a different type
            // is skipped, not converted.
            var logModel = new AlarmLogModel { Type = "轴报警" };
            ClassUtil.CopyByName(log, logModel);
            Assert.Equal(("轴报警", "A002", AlarmStatus.Reset, (DateTime?)time), (logModel.Type, logModel.AlarmId, logModel.Status, logModel.CreationTime));
        }

        [Fact]
        public void GetDescription_GivesDescriptionOrName()
        {
            Assert.Equal("报警复位", AlarmStatus.Reset.GetDescription());
            Assert.Equal("轴报警", AlmType.AxisAlm.GetDescription());
            // ColType is expected to come back as "ColType", so a member without a description
            // gives its name.
            Assert.Equal("ColType", AlarmRealField.ColType.GetDescription());
        }
    }
}
