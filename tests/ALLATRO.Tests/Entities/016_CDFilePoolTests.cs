/*
 * Checks CDFilePool's validation before an upload. FieldValidity returns one message per problem:
 * a blank pool gives four, and AddFile refuses it. A filled pool whose FileName points at an
 * existing file gives none. Pointing it at a missing path leaves a single message, and the Type
 * enum is mirrored in FileType as the member's name.
 */
using System;
using System.IO;
using MI.Entity;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>016 MI.Entity.CDFilePool: the checks run before a file is uploaded.</summary>
    public class CDFilePoolTests
    {
        [Fact]
        public void FieldValidityNamesEachMissingFieldAndAMissingLocalFile()
        {
            var empty = new CDFilePool();
            Assert.Equal(4, empty.FieldValidity().Count);
            Assert.False(empty.AddFile());

            // GetTempFileName creates a real empty file, so the existence check passes. The file
            // is removed in finally.
            string file = Path.GetTempFileName();
            try
            {
                var pool = new CDFilePool { Title = "规范", Type = FileTypes.技术规范, SumitTime = DateTime.Today, FileName = file };
                Assert.Empty(pool.FieldValidity());
                Assert.Equal("技术规范", pool.FileType);
                // Appending ".gone" gives a path that does not exist, so only the file message is
                // left.
                pool.FileName = file + ".gone";
                Assert.Equal(new[] { "需要选择需要上传得文件" }, pool.FieldValidity());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
