/*
 * Loads the client and server X.509 certificates from .pfx files in a CERT folder under the
 * application base directory. The client file name comes from the CertificateFindValue appSetting,
 * which the static initializer reads once and which makes that initializer throw when missing.
 * Both loads go through CreateX509Cert, which tries several key storage options until one
 * succeeds.
 */
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.Security.Principal;
using System.Configuration;
using System.IO;

namespace BrariNex.ServiceProxy
{
    internal class X509CertFacotry
    {
        private static string _certName = GetClientCertName();//系统从配置文件中拿到文件名

        /// <summary>
        /// For example, CertificateFindValue client01 gives BaseDirectory\CERT\client01.pfx. Both
        /// paths are fixed for the life of the process.
        /// </summary>
        static string certFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"CERT",string.Format("{0}.pfx",_certName));
        static string certServerFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"CERT",string.Format("{0}.pfx","BelviVioServer"));
        static string certPassword = "<certificate-password>";

        /// <summary>
        /// Every call reads the file again and returns a new certificate object.
        /// </summary>
        public static X509Certificate2 Create()
        {
            return CreateX509Cert(certFile,certPassword);
        }

        public static X509Certificate2 CreateServer()
        {
            return CreateX509Cert(certServerFile,certPassword);
        }

        private static X509Certificate2 CreateX509Cert(string fileName,string certPassword)
        {
            var lstStroageFlags = new System.Collections.Generic.List<X509KeyStorageFlags>();
            lstStroageFlags.Add(X509KeyStorageFlags.DefaultKeySet);
            lstStroageFlags.Add(X509KeyStorageFlags.UserKeySet);
            lstStroageFlags.Add(X509KeyStorageFlags.MachineKeySet);
            lstStroageFlags.Add(X509KeyStorageFlags.PersistKeySet);
            lstStroageFlags.Add(X509KeyStorageFlags.Exportable);
            lstStroageFlags.Add(X509KeyStorageFlags.UserProtected);
            Exception ex = null;
            // Each flag is tried on its own in list order, and the first certificate that loads is
            // returned. A failure moves on to the next flag, and when every flag fails, the last
            // exception is rethrown.
            foreach(var storageFlag in lstStroageFlags)
            {
                try
                {
                    ex = null;
                    return new X509Certificate2(fileName,certPassword,storageFlag);
                }
                catch(Exception exp)
                {
                    ex = exp;
                    continue;
                }
            }
            if(ex != null)
            {
                throw ex;
            }
            return new X509Certificate2(fileName,certPassword,X509KeyStorageFlags.DefaultKeySet);
        }

        /// <summary>
        /// 获取证书名称
        /// </summary>
        /// <returns></returns>
        private static string GetClientCertName()
        {
            var value = ConfigurationManager.AppSettings["CertificateFindValue"];
            if(string.IsNullOrEmpty(value)) { throw new Exception("客户端证书不能为空"); }
            return value;
        }

    }
}
