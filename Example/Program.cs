/*
 * Ensures the tables exist by running the build's Model.sql script through an Entities context. It
 * then picks one RepDAL call from the first argument, builds that call's input from the remaining
 * arguments and writes its result to the console.
 */
using System;
using System.Globalization;
using System.IO;
using SELDERIX.DMS.DAL;

namespace SELDERIX.DMS.Example
{
    /// <summary>
    /// Runs one RepDAL job on dms.db in the current folder and prints what it returned.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Creates the tables where they are missing, from the schema that the build writes.
            using (var entities = new Entities())
            {
                entities.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Model.sql")));
            }
            var repDAL = new RepDAL();
            // With no arguments, the empty string falls to the default case, which prints the
            // usage line. A known command given too few arguments throws IndexOutOfRangeException
            // when args is indexed.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "add":
                    Console.WriteLine(repDAL.AddtoRep(new Model.REP { NO = args[1], NAME = args[2] }));
                    break;
                case "get":
                    var rep = repDAL.GetFromRep(args[1]);
                    Console.WriteLine(rep == null ? "Nobody has number " + args[1]
                        : $"{rep.NO} {rep.NAME} {rep.ADDRESS1} {rep.MAIL_NO} {rep.DELIVER} {rep.BIRTHDAY:yyyy-MM-dd}");
                    break;
                case "update":
                    // Only NO and the four fields that UpdateRep copies are set. The date must
                    // match exactly, e.g. 1990-01-02, or ParseExact throws FormatException.
                    Console.WriteLine(repDAL.UpdateRep(new Model.REP
                    {
                        NO = args[1], ADDRESS1 = args[2], MAIL_NO = args[3], DELIVER = args[4],
                        BIRTHDAY = DateTime.ParseExact(args[5], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                    }));
                    break;
                case "delete":
                    Console.WriteLine(repDAL.DeleteRep(args[1]));
                    break;
                default:
                    Console.WriteLine("add NO NAME | get NO | update NO ADDRESS1 MAIL_NO DELIVER BIRTHDAY(yyyy-MM-dd) | delete NO");
                    break;
            }
        }
    }
}
