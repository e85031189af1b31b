/*
 * Profiles.Version keeps whatever version object it is given, but copies its VersionId only when
 * that version's IsPersistent is true.
 */
using DORLEDEX.Common;
using DORLEDEX.Entity;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>018 DORLEDEX.Common.Profiles: the viewed catalogue version.</summary>
    public class DorledexProfilesTests
    {
        [Fact]
        public void OnlyAStoredVersionMovesTheVersionId()
        {
            var profile = new Profiles();
            profile.Version = new DORLEDEXVersion { VersionId = 3, IsPersistent = true };
            Assert.Equal(3, profile.VersionId);

            var unsaved = new DORLEDEXVersion { VersionId = 4 };
            // This version is unsaved, so it is stored while VersionId keeps the 3 taken from the
            // stored one.
            profile.Version = unsaved;
            Assert.Same(unsaved, profile.Version);
            Assert.Equal(3, profile.VersionId);
        }
    }
}
