// Stand-in for the chat server (the "客服" message server) that RalteRen.exe's main_msgshow_new
// connects to. A TCP relay on 127.0.0.1 (port from the command line, default 8021).
// The client sends UTF-8 text with no framing: "login:<text>" on connect, "talk:<text>" per message,
// "userok" as keep-alive and "logout:<text>" on close. What follows "talk:" is sent, as plain text,
// to every other connected client that has not logged out; the client shows it in tb_all as
// "客服 <time>". login, userok and logout get no answer; logout only stops the relay to that client.
// Usage: mono msgserver.exe [port]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace msgserver
{
    class Program
    {
        static readonly List<Socket> clients = new List<Socket>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8021;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine(DateTime.Now + " msgserver listening on 127.0.0.1:" + port);
            while (true)
            {
                Socket client = listener.AcceptSocket();
                lock (clients) clients.Add(client);
                Console.WriteLine(DateTime.Now + " connect " + client.RemoteEndPoint);
                Thread t = new Thread(() => serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        static void serve(Socket client)
        {
            byte[] buffer = new byte[1048576];
            try
            {
                while (true)
                {
                    int num = client.Receive(buffer);
                    if (num == 0) break;
                    // Sends that follow each other closely may arrive in one read ("login:已登录userok").
                    string text = Encoding.UTF8.GetString(buffer, 0, num);
                    foreach (string part in Regex.Split(text, "(?=login:|talk:|logout:)|userok"))
                    {
                        if (part == "") continue;
                        Console.WriteLine(DateTime.Now + " " + client.RemoteEndPoint + " " + part);
                        if (part.StartsWith("talk:"))
                            relay(client, part.Substring(5));
                        else if (part.StartsWith("logout:"))
                            lock (clients) clients.Remove(client);
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(DateTime.Now + " " + err.Message);
            }
            lock (clients) clients.Remove(client);
            client.Close();
        }

        static void relay(Socket from, string msg)
        {
            byte[] data = Encoding.UTF8.GetBytes(msg);
            lock (clients)
            {
                foreach (Socket other in clients)
                {
                    if (other == from) continue;
                    try { other.Send(data); }
                    catch (Exception err) { Console.WriteLine(DateTime.Now + " " + err.Message); }
                }
            }
        }
    }
}
