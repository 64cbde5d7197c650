using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Visits (History manage): the tests of one camera body taken as one visit while no more than a set number of
/// days passes from one test to the next and their known customers agree.
/// </summary>
internal static class rttll
{
    /// <summary>One visit: camera id (l), body (r), first (t) and last (ll) test time, key (lt), tests (lr), lenses (rl).</summary>
    internal class Visit
    {
        public string l;
        public string r;
        public DateTime t;
        public DateTime ll;
        public string lt;
        public List<rtrtr> lr;
        public string[] rl;
    }

    /// <summary>The visits in tests l, at most r days apart within one, the customer of a test given by t.</summary>
    public static IEnumerable<Visit> l(IEnumerable<rtrtr> l, double r, Func<rtrtr, string> t)
    {
        foreach (var body in l.GroupBy(static test => (test.t, test.ll)))
        {
            List<rtrtr> tests = null;
            string customer = null;
            foreach (rtrtr test in body.OrderBy(static test => test.r))
            {
                string name = t(test);
                if (tests != null && ((test.r - tests[tests.Count - 1].r).TotalDays > r || (name != null && customer != null && name != customer)))
                {
                    yield return Make(tests);
                    tests = null;
                    customer = null;
                }

                tests ??= new List<rtrtr>();
                tests.Add(test);
                customer ??= name;
            }

            if (tests != null)
            {
                yield return Make(tests);
            }
        }
    }

    private static Visit Make(List<rtrtr> tests) => new Visit
    {
        l = tests[0].t,
        r = tests[0].ll,
        t = tests[0].r,
        ll = tests[tests.Count - 1].r,
        lt = $"{tests[0].t}|{tests[0].ll}|{tests[0].l}",
        lr = tests,
        rl = tests.Select(static test => test.lr).Where(static lens => !string.IsNullOrEmpty(lens)).Distinct().ToArray()
    };
}
