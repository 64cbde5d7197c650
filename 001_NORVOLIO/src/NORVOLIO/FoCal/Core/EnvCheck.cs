namespace NORVOLIO.FoCal.Core;

/// <summary>
/// Base of the shot-metadata environment checks (TDCheck, TPCheck): each names its help topic and
/// builds its screen (ltr) from its last verified state; the counterpart of EnvCheckItem, whose
/// checks name an EnvCheckTypeEnum instead of a help topic.
/// </summary>
internal abstract class EnvCheck : NORVOLIO.FoCal.Rules.IUpdateable
{
    protected abstract rltllr.Code? Category { get; }

    protected abstract ltr ll();
}
