# Builds the site's assembly, OA/bin/OA.dll, and starts or tests the site (see README.md).
PORT ?= 8080
PYTHON ?= /usr/bin/python3
DLL = OA/bin/OA.dll
RES = stubs/addEmployee-placeholder.res
SOURCES = OA/Common/BaseClass.cs OA/Common/PageExtensions.cs \
	OA/BaseInfo/EditDept.aspx.cs OA/BaseInfo/EditDept.aspx.designer.cs \
	OA/BaseInfo/noticeList.aspx.cs OA/BaseInfo/noticeList.aspx.designer.cs \
	OA/passwdcheck.aspx.cs OA/passwdcheck.aspx.designer.cs \
	OA/BaseInfo/addEmployee.aspx.cs OA/BaseInfo/addEmployee.aspx.generated.cs stubs/MobileControls.cs

all: $(DLL)

$(DLL): $(SOURCES) $(RES)
	mkdir -p OA/bin
	mcs -nologo -target:library -out:$@ -win32res:$(RES) -nowarn:618 \
		-r:System.Web -r:System.Data -r:System.Configuration -r:System.Web.Mobile $(SOURCES)

start: all
	PORT=$(PORT) ./site.sh

test: all
	PORT=$(PORT) PYTHON=$(PYTHON) ./site.sh test

clean:
	rm -rf OA/bin run

.PHONY: all start test clean
