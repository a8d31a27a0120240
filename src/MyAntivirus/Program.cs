/*
 * Runs a console prank in one pass on the main thread: it prints a burst of alarm text, beeps,
 * opens two web pages, plays a rising tone run, then clears the screen for a joke closing message,
 * with sleeps setting the pacing.
 */
using System;
using System.Runtime.InteropServices;

namespace MyAntivirus
{
    class Program
    {
        [DllImport("user32.dll")]
        static extern bool SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        static void Main(string[] args)
        {
            Console.Title = "🔥 System Breach Detected 🔥";
            Console.ForegroundColor = ConsoleColor.Green;

            // Fake terminal spam
            for (int i = 0; i < 20; i++)
            {
                Console.WriteLine("⚠️ SYSTEM OVERRIDE INITIATED ⚠️");
                // The 100 ms pause spreads the 20 lines over about two seconds instead of printing
                // them at once.
                System.Threading.Thread.Sleep(100);
            }

            // Play beeps first
            Console.Beep(1000, 300);
            Console.Beep(1500, 300);
            Console.Beep(2000, 300);

            // Clear and show fake terminal screen
            Console.Clear();
            Console.WriteLine("Injecting payload...");
            System.Threading.Thread.Sleep(2000);

            // Open web page 1
            System.Diagnostics.Process.Start("msedge.exe", "https://www.bing.com/search?q=Where+am+I+in+Maidens");

            // Wait a little for the first window to load
            System.Threading.Thread.Sleep(1500);

            // Open web page 2
            System.Diagnostics.Process.Start("https://www.bing.com/ck/a?!&&p=db4e3498f5bb318fa0f6317156b347de0792a48e82c2b4a0a396b7f7edbd9141JmltdHM9MTc1MTQxNDQwMA&ptn=3&ver=2&hsh=4&fclid=247b0b94-595f-6aaf-256c-1d9658bf6b8e&u=a1L3ZpZGVvcy9yaXZlcnZpZXcvcmVsYXRlZHZpZGVvP3E9cmljaythc3RsZXkrbmV2ZXIrZ29ubmErZ2l2ZSt5b3UrdXAmJm1pZD05MzczQUQ3QzgyQ0MzM0Q0MzZGNjkzNzNBRDdDODJDQzMzRDQzNkY2JkZPUk09VkFNR1pD&ntb=1");

            // Play more beeps after opening pages
            for (int i = 0; i < 15; i++)
            {
                // Pitch climbs 100 Hz per step, so i = 0 gives 1000 Hz and i = 14 gives 2400 Hz,
                // each lasting 100 ms.
                Console.Beep(1000 + (i * 100), 100);
            }

            // Display fake fix message
            Console.ForegroundColor = ConsoleColor.Green;
            // Clearing here wipes the earlier text, so only the two closing lines remain.
            Console.Clear();
            Console.WriteLine("✅ System scan complete. No anomalies found.");
            Console.WriteLine("💀 Just kidding. Your toaster may now be self-aware.");
        }
    }
}
