using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Cyvevia.AppLauncher.AppConnectionServer;
using Cyvevia.Bureau.Base.Services.AkReg.Impl;
using Cyvevia.Bureau.Base.Services.Dto;
using Xunit;

namespace Cyvevia.Tests
{
    public class BureauBaseServicesRegisterTests
    {
        [Fact]
        public void NorwegianRegisterAnswerIsReadAndKeyPersonsSortedByPosition()
        {
            const string xml = @"<AkReg Status=""OK""><Company xmlns=""http://www.ralrenor.no/"" Name=""Eksempel AS"" OrgNo=""987654321"" PostalZipCode=""0150"">
                <KeyPerson Name=""Kari"" Position=""daglig leder"" />
                <KeyPerson Name=""Ola"" Position=""styreleder"" />
                <KeyPerson Name=""Per"" Position=""styremedlem"" />
                <KeyPerson Name=""Siri"" Position=""ansattes representant"" />
                <KeyPerson Name=""Tor"" Position=""Daglig leder"" />
            </Company></AkReg>";
            var akReg = (AkReg)new XmlSerializer(typeof(AkReg)).Deserialize(new StringReader(xml));
            var info = new NO_RegInfo(akReg);

            Assert.Equal("Eksempel AS", info.Name);
            Assert.Equal("0150", info.PostalZipCode);
            Assert.Equal(new DateTime(1900, 1, 1), info.FoundingDate);
            Assert.Equal(new[] { "Kari" }, info.Chairman.Select(r => r.Person.Name));
            Assert.Equal(new[] { "Ola" }, info.BoardChairman.Select(r => r.Person.Name));
            Assert.Equal(new[] { "Per", "Siri" }, info.Board.Select(r => r.Person.Name));
        }

        [Fact]
        public void AppConnectionServerIsFoundWhileRegisteredAndOnlyOnce()
        {
            var name = "Test" + Guid.NewGuid().ToString("N");
            var server = new ApplicationConnection(name);

            server.Register();
            Assert.True(server.IsRegistered);
            Assert.True(ApplicationConnection.IsServerRunning(name));
            Assert.Throws<InvalidOperationException>(() => new ApplicationConnection(name).Register());

            server.Disconnect();
            Assert.False(server.IsRegistered);
            Assert.False(ApplicationConnection.IsServerRunning(name));
        }
    }
}
