/*
 * Tests that write a fake device list to wmi_devices.txt and check how the program reads it. Each
 * line of that file is one device with four '|'-separated fields: a WMI class, an identifier, a
 * PNPDeviceID and a name. The device list drives both the check button of the maisFuncoes window
 * and USBDeviceInfo.GetTypeNameSAT, which answers 1 for the Ethernet SAT, 2 for the serial one and
 * -1 otherwise. Switching the SAT interface is checked through the SATDLL.state and SATDLL.log
 * files it leaves.
 */
using System.IO;
using System.Windows.Forms;
using Ativação_SAT;
using Ativação_SAT.SAT;
using Xunit;

namespace Ativacao_SAT.Tests
{
    public class MaisFuncoesTests : Diretorio
    {
        /// <summary>
        /// Sample device lines: the third field holds the VID/PID pair that the matching rules
        /// test.
        /// </summary>
        private const string Ethernet = "Win32_NetworkAdapter|{7A1}|USB\\VID_04B4&PID_1002\\5&1|SAT Sweda";
        private const string Serial = "Win32_SerialPort|COM3|USB\\VID_0525&PID_A4A7\\6&2|ELMO GMAS";

        [Fact]
        public void VerificaInterfaceMostraOTipoDoSATConectado()
        {
            // The list is written before the click, so the check reads this single Ethernet
            // device.
            File.WriteAllText("wmi_devices.txt", Ethernet + "\n");
            using (maisFuncoes tela = new maisFuncoes())
            {
                tela.Show();
                Telas.Clicar(tela, "btnVerifica");
                Assert.Equal("SAT configurado para USB/Ethernet.", Telas.Controle<RichTextBox>(tela, "txtLog").Text);
            }
        }

        [Fact]
        public void TrocarInterfaceChegaAoSAT()
        {
            new Funcoes_SAT().swedaHabilitarInterfaceUSBSerial();
            // The serial switch must show up both in the state file and in the log.
            Assert.Contains("interface=serial", File.ReadAllText("SATDLL.state"));
            Assert.Contains("Interface USB/Serial habilitada", File.ReadAllText("SATDLL.log"));

            new Funcoes_SAT().swedaHabilitarInterfaceUSBEthernet();
            Assert.Contains("interface=ethernet", File.ReadAllText("SATDLL.state"));
        }

        /// <summary>
        /// Replaces the whole device list, one device per line, then asks a fresh USBDeviceInfo for
        /// the type.
        /// </summary>
        private static int Tipo(params string[] linhas)
        {
            File.WriteAllLines("wmi_devices.txt", linhas);
            return new USBDeviceInfo().GetTypeNameSAT();
        }

        [Fact]
        public void GetTypeNameSATSegueAsClassesNaOrdemEAsRegrasDoDispositivo()
        {
            // No device list has been written by this test yet, so the answer is -1.
            Assert.Equal(-1, new USBDeviceInfo().GetTypeNameSAT());
            Assert.Equal(1, Tipo(Ethernet));
            // Serial ports are searched before network adapters, whatever the order of the lines.
            Assert.Equal(2, Tipo(Ethernet, Serial));
            // The serial device needs both VID and PID; the Ethernet one, a PNPDeviceID.
            Assert.Equal(-1, Tipo(Serial.Replace("PID_A4A7", "PID_0001")));
            Assert.Equal(-1, Tipo("Win32_NetworkAdapter|{7A1}||SAT Sweda"));
            // A device without its driver answers -1 where it is found first, and loses to an
            // earlier class.
            Assert.Equal(-1, Tipo("Win32_SerialPort|COM4|USB\\VID_1234\\1|S@T", Ethernet));
            // Here the unmatched device is a Win32_PnPEntity, a class searched after network
            // adapters, so the Ethernet line decides and 1 comes back.
            Assert.Equal(1, Tipo("Win32_PnPEntity|USB\\1|USB\\VID_1234\\1|S@T", Ethernet));
        }
    }
}
