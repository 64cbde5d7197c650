/*
 * Loads tests for the configured name and model, groups them by their tl value, and runs each
 * FullyAuto test through rtltl.l. Non-null results are passed on to rtltr.l only when at least one
 * exists. Load must run first. It returns false and leaves the grouping unset when the query
 * yields null or no tests.
 */
using System.Collections.Generic;
using System.Linq;

class ApertureTestProcessor
{
    private rrlrr _settings;
    private IEnumerable<rrrrll> _tests;
    private IEnumerable<string> _names;
    private Dictionary<rrrrll.TestTypes, rrrrll[]> _testsByType;


    public ApertureTestProcessor(rrlrr settings)
    {
        _settings = settings;
    }

    public bool Load()
    {
        var query = new NORVOLIO.FoCal.Core.TestQuery
        {
            Flag1 = true,
            Name = _settings.l,
            Model = _settings.r,
        };
        _tests = rrllt.t.lllt(query);
        if (_tests == null || !_tests.Any())
        {
            return false;
        }

        _names = rrllt.t.lrlr(query, true);
        GroupTests();

        return true;
    }

    private void GroupTests()
    {
        _testsByType = _tests
            .GroupBy(test => test.tl)
            .ToDictionary(group => group.Key, group => group.ToArray());

        if (this._testsByType.TryGetValue(rrrrll.TestTypes.FullyAuto, out var apertureTests))
        {
            ProcessApertureTests(apertureTests);
        }
    }

    private void ProcessApertureTests(IEnumerable<rrrrll> tests)
    {
        var results = tests
            .Select(rtltl.l)
            .Where(result => result != null)
            .ToArray();

        // An empty result set is not passed on, so rtltr.l always receives at least one item.
        if (results.Length > 0)
        {
            rtltr.l(results);
        }
    }
}
