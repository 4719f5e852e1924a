/*
 * Runs the FTP wrapper against the local FTP server. An upload in active or passive mode must land
 * byte for byte under the server root. Each failure must surface as an FTPException whose code and
 * message both match the expected entry of FTPErrorTypeEnum. Client builds a wrapper for the
 * shared test host and user, optionally with another password, and AssertFails checks the code and
 * message of what is thrown.
 */
using System;
using System.IO;
using QuameDex.Helper.FTP;
using Xunit;

namespace Tests.QuameDexHelper
{
    public class FtpTests
    {
        static FTPClientWrapper Client(string password = TestEnvironment.FtpPassword)
        {
            return new FTPClientWrapper(TestEnvironment.FtpHost, TestEnvironment.FtpUser, password);
        }

        static void AssertFails(FTPErrorTypeEnum expected, Action action)
        {
            var error = Assert.Throws<FTPException>(action);
            Assert.Equal((int)expected, error.Code);
            // The message is compared with one built from the code alone, so a given code must
            // always produce the same text; it is read through Exception to compare the base
            // Message property.
            Assert.Equal(new FTPException((int)expected).Message, ((Exception)error).Message);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SendFileUploadsTheBytesUnchanged(bool passive)
        {
            // CR, LF, NUL, 0xFF and 0xC0 are mixed in, so any line-ending or text-mode rewrite
            // during transfer would alter the file and fail the final comparison.
            var bytes = new byte[] { 0x0D, 0x0A, 0x0A, 0x00, 0xFF, 0x0D, 0xC0, 0x0A };
            var local = Path.GetTempFileName();
            File.WriteAllBytes(local, bytes);
            // The name differs per mode, so the two theory runs write separate files.
            var remote = "log-" + passive + ".bin";

            using (var client = Client())
            {
                Assert.Equal("127.0.0.1", client.Host);
                Assert.Equal(2121, client.Port);
                if (passive)
                    client.OpenPassive();
                else
                    client.Open();
                Assert.True(client.WasOpened);

                client.ChangeDirectory("upload");
                client.SendFile(local, remote);
            }

            // The file is read straight from the server's disk after the using block has disposed
            // the client.
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(TestEnvironment.FtpRoot, "upload", remote)));
            File.Delete(local);
        }

        [Fact]
        public void FailuresComeAsCodesOfTheTable()
        {
            AssertFails(FTPErrorTypeEnum.AuthorizationError, () => Client("wrong").Open());
            AssertFails(FTPErrorTypeEnum.ConnectionError, () => new FTPClientWrapper("127.0.0.1:2129", "u", "p").OpenPassive());
            // A wrapper that was never opened gives ConnectionNotFound rather than a connection
            // attempt.
            AssertFails(FTPErrorTypeEnum.ConnectionNotFound, () => Client().ChangeDirectory("upload"));
            AssertFails(FTPErrorTypeEnum.ConnectionNotFound, () => Client().SendFile("a", "b"));

            using (var client = Client())
            {
                client.Open();
                AssertFails(FTPErrorTypeEnum.FileNotFoundException, () => client.ChangeDirectory("missing"));
            }

            // Dispose after a failed Open must not throw, and WasOpened stays false.
            var failed = Client("wrong");
            Assert.Throws<FTPException>(() => failed.Open());
            failed.Dispose();
            Assert.False(failed.WasOpened);
        }
    }
}
