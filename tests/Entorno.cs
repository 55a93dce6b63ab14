/*
 * Sets up the shared environment that each test class in the "Servidor" collection runs against.
 * It launches one SQL server process on a new temporary database built from db/schema.sql. It also
 * replaces S_Excepcion.Mostrar so that each message text is recorded instead of shown. xUnit
 * builds a single Entorno for the collection, so the server starts before the first test and is
 * killed in Dispose. Parallel runs are disabled because every test shares the static Mensajes,
 * Respuesta and the one open connection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyviNor;
using Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The SQL Server stand-in with a fresh database made from db/schema.sql, started once for all
    /// tests; message boxes are recorded instead of shown.
    /// </summary>
    public sealed class Entorno : IDisposable
    {
        public static readonly string Raiz = BuscarRaiz();
        public static readonly List<string> Mensajes = new List<string>();
        /// <summary>The answer given to S_Excepcion's Yes/No questions.</summary>
        public static DialogResult Respuesta = DialogResult.No;
        private readonly Process servidor;

        public Entorno()
        {
            // The hook answers Yes/No prompts with Respuesta and answers every other button set
            // with OK. A test must set Respuesta before any action that asks a question.
            S_Excepcion.Mostrar = (mensaje, titulo, botones, icono) =>
            {
                // Mensajes is locked here and in UltimoMensaje so that an addition and a read
                // never interleave.
                lock (Mensajes) Mensajes.Add(mensaje);
                return botones == MessageBoxButtons.YesNo ? Respuesta : DialogResult.OK;
            };
            // A new GUID in the file name gives each run its own database file, so no data from an
            // earlier run is seen.
            string datos = Path.Combine(Path.GetTempPath(), "ventas-pruebas-" + Guid.NewGuid().ToString("N") + ".db");
            var inicio = new ProcessStartInfo("dotnet",
                "\"" + Path.Combine(Raiz, "stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll") + "\" \"" + datos + "\" \"" +
                Path.Combine(Raiz, "db/schema.sql") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            servidor = Process.Start(inicio);
            string linea;
            // Reads the server's output until a line contains "listening". A null line means the
            // output ended first, which becomes the exception below.
            while ((linea = servidor.StandardOutput.ReadLine()) != null && !linea.Contains("listening")) { }
            if (linea == null) throw new InvalidOperationException("El servidor SQL de pruebas no partió");
            // Keeps draining the redirected output so the server never blocks on a full pipe.
            // IsBackground lets the test process exit without waiting for this thread.
            new System.Threading.Thread(() => servidor.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            S_ConexionBD.Desconectar();
            // Kill may throw if the process has already exited; the error is ignored so disposal
            // still completes.
            try { servidor.Kill(); } catch { }
        }

        /// <summary>Logs in as the program does (Archivo > Conectar), as the given seeded login.</summary>
        public static void Conectar(string usuario, string contrasena)
        {
            // Disconnecting first gives each call a new session, even when an earlier test left
            // one open.
            S_ConexionBD.Desconectar();
            var c = new Obj_Conectar();
            c.Nombre_Usuario = usuario;
            c.Contrasena = contrasena;
            c.Servidor = "localhost";
            c.Base_Datos = "ventas";
            new BD_Conectar().Conectar(c);
        }

        public static string UltimoMensaje()
        {
            lock (Mensajes) return Mensajes.LastOrDefault();
        }

        /// <summary>A control of a window by its Name.</summary>
        public static T Control<T>(Control ventana, string nombre) where T : Control
        {
            // Find also searches nested controls. Single throws when the name matches no control
            // or several, so a renamed control fails the test at once.
            return (T)ventana.Controls.Find(nombre, true).Single();
        }

        /// <summary>A private field of a window (its menu items), by name.</summary>
        public static T Campo<T>(object ventana, string nombre)
        {
            return (T)ventana.GetType().GetField(nombre, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ventana);
        }

        private static string BuscarRaiz()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries' folder to the first ancestor that holds
            // db/schema.sql. Raiz is used as the base for both the server DLL path and the schema
            // path.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "db/schema.sql")))
                dir = dir.Parent;
            return dir?.FullName ?? throw new InvalidOperationException("No se encontró db/schema.sql");
        }
    }

    [CollectionDefinition("Servidor")]
    public class ServidorColeccion : ICollectionFixture<Entorno> { }
}
