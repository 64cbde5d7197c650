global using rlrtrrr = Packet;
