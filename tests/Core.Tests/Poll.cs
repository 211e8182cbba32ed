using System;
using System.Threading.Tasks;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The host's screens change on other threads; a test waits for what it expects.
    /// </summary>
    internal static class Poll
    {
        /// <summary>
        /// Checks every 100 ms for 10 s; fails when it never holds.
        /// </summary>
        public static async Task Until(Func<Task<bool>> done)
        {
            for (var i = 0; i < 100; i++)
            {
                if (await done())
                    return;
                await Task.Delay(100);
            }
            Assert.True(await done(), "the screen did not get there");
        }

        public static Task Until(Func<bool> done) => Until(() => Task.FromResult(done()));
    }
}
