#!/usr/bin/env bash
# Starts the stand-in for the invoicing web service (stubs/InvoiceService) that K2lib's fxtBox
# calls at https://api.invoice-service.example/fxtWcf.svc. Idempotent; run as root.
set -euo pipefail
cartella="$(cd "$(dirname "$0")/InvoiceService" && pwd)"
host=api.invoice-service.example
crt=/usr/local/share/ca-certificates/invoice-service-stand-in.crt
key=/etc/ssl/private/invoice-service-stand-in.key

if ! command -v mono >/dev/null || ! command -v openssl >/dev/null || ! command -v curl >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete ca-certificates-mono openssl curl
fi

# A self-signed certificate for the service's host name, trusted by the system and so by Mono.
if [ ! -f "$crt" ] || [ ! -f "$key" ]; then
  mkdir -p "$(dirname "$crt")" "$(dirname "$key")"
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$host" \
    -addext "subjectAltName=DNS:$host" -keyout "$key" -out "$crt" 2>/dev/null
  update-ca-certificates >/dev/null
fi

grep -q "[[:space:]]$host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts

risponde() { curl -s -o /dev/null --max-time 5 "https://$host/fxtWcf.svc"; }

if ! risponde; then
  dotnet build "$cartella/InvoiceService.csproj" -c Release -o "$cartella/bin/stand-in" -v q -nologo --disable-build-servers
  (cd "$cartella" && exec nohup dotnet bin/stand-in/InvoiceService.dll --Cert "$crt" --Key "$key") \
    > "$cartella/bin/stand-in.log" 2>&1 < /dev/null &
  for _ in $(seq 1 60); do
    risponde && break
    sleep 1
  done
  risponde || { echo "the stand-in did not answer:"; cat "$cartella/bin/stand-in.log"; exit 1; }
fi
echo "stand-in for the invoicing web service answers at https://$host/fxtWcf.svc"
