/*
 * Names every setting the program reads or writes. ATCommandUtils maps most members to a command
 * code, and the regions only organise the list.
 */
using System;

namespace IXDETEC.Enums
{
    public enum SettingValueEnum
    {
        /// <summary>
        /// None has no code in ATCommandUtils.GetNumber, so building a command for it throws. The
        /// same holds for Group, OverTorqueCount, SetTorque, ZeroAdjustment, TorqueAdjustment,
        /// MoveBefore, MoveAfter, ToggreLimit, TIAndOverTorqueCount, RunMode, FRAM and RemotePort.
        /// </summary>
        None,

        #region Power
        SoftVersion,
        Serial,
        Unit,
        Group,
        JudgeCode,
        ID,
        Alphanumeric,
        ALL_GJIA,
        CommunicationFormat,
        PowerSaveMode,
        AutoPowerOFF,
        MaintenanceTightening,
        MaintenanceNotification,
        #endregion

        #region Torque/Angle
        TIHighLimit,
        TIlowLimit,
        AGHighLimit,
        AGLowLimit,
        DoubleCountTimer,
        AutoResetTimer,
        AutoJudgeTimer,
        TISpinCount,
        OverTorqueCount,
        CountOver,
        ModelChange,
        JudgeMode,
        #endregion

        #region Option
        Buzzer,
        BatteryLimit,
        DateTime,
        #endregion

        #region Setting
        TriggerTorque,
        DoubleDetectionLimit,
        DoubleNGSend,
        DoubleID,
        SetTorque,

        ZeroAdjustment,
        TorqueAdjustment,

        DataOutputFormat,
        Baudrate,
        Parity,
        DataLength,
        StopBit,
        FlowControl,
        Retry,
        BCC,
        SuccessJudgeID,
        #endregion

        #region P
        MoveBefore,
        MoveAfter,
        ToggreLimit,
        #endregion

        ModelCode,
        TICount,
        TIAndOverTorqueCount,
        FactoryReset,
        RunMode,
        CommunicationSpeed,

        FRAM,

        OptionCheck,
        IP,
        RemoteIP,
        RemotePort,
        /// <summary>
        /// Values are implicit, so declaration order sets them. Reply parsing tries members in that
        /// order, so Baudrate, declared earlier, claims RE016 replies ahead of these numbered
        /// variants.
        /// </summary>
        Baudrate1,
        Baudrate2,
        Parity1,
        Parity2,
        DataLength1,
        DataLength2,
        StopBit1,
        StopBit2,
        FlowControl1,
        FlowControl2,
        Protcol,
        CommunicationRoute,
        InputBarcode,
        ToolsNetNum,
        ToolsNetSysType,
        ToolsNetSysName,
        ToolsNetStaName,
        PIM,
        IPAddress,
        Subnetmask,
        DefaultGateway,
        Port,
        RemoteIP2,
        RemotePort2,
        CommunicationMode,
        BatteryVoltage,
        PsetID,
    }
}
