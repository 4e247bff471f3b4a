/*
 * Names the directory listing styles Unix, Windows and an unknown fallback.
 */
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;


public enum FtpDirectoryFormat
{
	Unix,
	Windows,
	Unknown
};
