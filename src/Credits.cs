/*
 * Declares four option enumerations used for settings and credits layout.
 */
using UnityEngine;
using UnityEngine.UI;

public enum ControlMode
{
    /// <summary>
    /// Numbering starts at 1, so touch is 2 and tilt is 3.
    /// </summary>
    simple=1,
    touch,
    tilt,
}

public enum CreditType
{
    Title,
    SingleColumn,
    TwoColumns,
    Image,
    EmptySpace
}

public enum GradientType
{
    Linear,
    Radial
}

public enum BlendMode
{
    AlphaBlend,
    Additive,
}
