/*
 * Declares the integer-backed value sets used by the temperature-chart code, with each member
 * pinned to an explicit number so stored or compared integers keep their meaning. Of these,
 * InHisTimeInfo reads InHisType to pick its event label.
 */
using System;

namespace UCAnimalHeat
{
    public enum BreathType
    {
        Normal = 0,
        MR = 1,
        None = 2,
    }

    public enum EditMode
    {
        Add = 0,
        Edit = 1,
        Delete = 2,
    }

    public enum HeatType
    {
        Normal = 0,
        Checked = 1,
        CheckUp = 2,
        Up = 3,
        Down = 4,
        NormalDown = 5,
        GOUP = 6,
        LAST = 7,
        None = 8,
        Low = 9,
        Reject = 10,
        Overlap = 11,
        AskForLeave = 12,
        OralTemper = 13,
        RectalTemper = 14,
        Other = 15,
        CheckedTT = 16,
    }

    /// <summary>
    /// InHisTimeInfo gives every member except ExchangeOut a Chinese label; ExchangeOut leaves the
    /// label empty, so its mark is just the converted time.
    /// </summary>
    public enum InHisType
    {
        In = 0,
        Out = 1,
        Die = 2,
        TurnIn = 3,
        TurnOut = 4,
        Operation = 5,
        ChildBirth = 6,
        ExchangeIn = 7,
        ExchangeOut = 8,
        Birth = 9,
    }

    public enum LinkType
    {
        Dosh = 0,
        Solid = 1,
        None = 2,
    }

    public enum SymbolType
    {
        CircleEmpty = 0,
        CircleSolid = 1,
        CircleTrangle = 2,
        CircleForkTrange = 3,
        ForkTrangle = 4,
        CircleFork = 5,
        CircleFork1 = 6,
        CircleDown = 7,
        MR = 8,
        None = 9,
        Fork = 10,
        Reject = 11,
        Low = 12,
        Last = 13,
        Clear = 14,
        AskForLeave = 15,
        Trangle = 16,
        Equal = 17,
        Other = 18,
    }

    /// <summary>
    /// Inside this namespace an unqualified ValueType names this enum, not System.ValueType.
    /// </summary>
    public enum ValueType
    {
        AnimalHeat = 0,
        Pulse = 1,
        HeartRate = 2,
        Breathe = 3,
        TTQD = 4,
        Nrsscore = 5,
        None = 6,
    }
}
