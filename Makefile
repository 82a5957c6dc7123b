src/bin/Ch11_UsingServiceHelp.dll: src/*.cs
	mkdir -p src/bin
	mcs -t:library -r:System.Web -r:System.Web.Services -out:$@ src/*.cs

run: src/bin/Ch11_UsingServiceHelp.dll
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & p=$$!; trap 'kill $$p' EXIT; nginx -p . -c nginx.conf

test: src/bin/Ch11_UsingServiceHelp.dll
	bash test.sh
