using System; using System.Diagnostics; using System.Linq;
class P { static void Main(string[] a) {
 int pid = int.Parse(a[0]);
 for (int i = 0; i < 3; i++) {
 foreach (var p in Process.GetProcesses()) if (p.Id == pid) Console.WriteLine("list: " + p.ProcessName + " " + p.TotalProcessorTime + " " + p.UserProcessorTime+ " ws " + p.WorkingSet64);
 var q = Process.GetProcessById(pid); Console.WriteLine("byid: " + q.TotalProcessorTime);
 System.Threading.Thread.Sleep(700);
 }
 var top = Process.GetProcesses().Select(p => { try { return new { p.ProcessName, p.Id, t = p.TotalProcessorTime }; } catch { return null; } }).Where(x => x != null).OrderByDescending(x => x.t).Take(8);
 foreach (var x in top) Console.WriteLine(x.ProcessName + " " + x.Id + " " + x.t);
}}
